/*
 * Petting reaction for one dog. PetAPup starts a coroutine that pulses the dog's scale once,
 * raises the shared PetPup flag, and disables the parent Billboard and this BoxCollider, so rays
 * can no longer hit this dog.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DogScript : MonoBehaviour
{

    BoxCollider doggoCollider;
    Billboard bbscript;
    GameObject thisDoggo;
    public static bool PetPup = false;
    // Start is called before the first frame update
    void Start()
    {
        doggoCollider = gameObject.GetComponent<BoxCollider>();
        bbscript = gameObject.GetComponentInParent<Billboard>();
        thisDoggo = gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void PetAPup()
    {
        // The coroutine is started by its name string, so the string must match PetADangPup
        // exactly.
        StartCoroutine("PetADangPup");
    }

    public IEnumerator PetADangPup()
    {
        LeanTween.scale(thisDoggo, new Vector3(.75f, .75f, .75f), .25f).setLoopPingPong(1).setEase(LeanTweenType.easeInOutBounce);
        PetPup = true;
        bbscript.enabled = false;
        doggoCollider.enabled = false;
        yield break;
    }
}
