/*
 * On a left click, casts a ray up to interactDistance (1 unit by default) along this object's
 * forward axis. If the ray hits a collider tagged "Doggo", it calls PetAPup on it, unless
 * DogScript.PetPup is already set.
 */
using UnityEngine;

public class PetScript : MonoBehaviour
{
    public float interactDistance = 1f;



    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()

    {

        if (Input.GetKeyDown(KeyCode.Mouse0))
        {

            if (DogScript.PetPup == false)
            {
                Ray ray = new Ray(transform.position, transform.forward);


                if (Physics.Raycast(ray, out RaycastHit hit, interactDistance))
                {


                    if (hit.collider.CompareTag("Doggo"))
                    {

                        hit.collider.gameObject.GetComponent<DogScript>().PetAPup();
                    }

                }
            }
        }
    }
}
