/*
 * Swings a door about its local Y axis toward one of three angles. ChangeDoorState1, called from
 * the interaction ray, picks an opening direction from whether the player is standing in this
 * trigger. Update eases the rotation toward that angle every frame. Trigger enter and exit keep
 * oneSide and otherSide opposite.
 */
using UnityEngine;

public class DoorScript : MonoBehaviour {

    public bool open;
    public bool open2;
    public bool closed = true;
    public float doorOpenAngle = 90.0f;
    public float doorOpenAngle2 = 90.0f;
    public float doorCloseAngle;
    public float smooth = 2.0f;
    public bool otherSide = true;
    public bool oneSide;

    void Start()
    {
        otherSide = true;
        closed = true;
    }

    public void ChangeDoorState1()
    {
        
            // Clicking from inside the trigger on a closed door opens toward doorOpenAngle; any
            // other call, including a second one after opening, sets open2.
            if (oneSide && closed)
            {
                open = true;
                closed = false;
            }
            else
            {
                open2 = true;
                closed = false;
            }
        
    }

    void OnTriggerEnter (Collider doorTrigger)
    {
        if (doorTrigger.gameObject.tag == "Player")
        {
            oneSide = true;
            otherSide = false;
        }
    }

    void OnTriggerExit (Collider doorTriggerOut)
    {
        if (doorTriggerOut.gameObject.tag == "Player")
        {
            oneSide = false;
            otherSide = true;
        }

    }

    /// <summary>
    /// If both flags are set, open wins, so two clicks from inside the trigger leave the door at
    /// doorOpenAngle.
    /// </summary>
    void HasBeenOpened ()
    {
        if (open == true)
        {
            open2 = false;
        }
        if (open2 == true)
        {
            open = false;
        }
    }

    void Update()
    {
        
        
        
        HasBeenOpened ();
        
        
        if (open == true) //this is for door length below... we will call it the door opening function
        {
            Quaternion targetRotation = Quaternion.Euler(0, doorOpenAngle, 0);
            // Slerp by smooth * deltaTime covers a fraction of the remaining angle each frame,
            // about 3.3% at smooth 2 and 60 fps, so the swing eases out.
            transform.localRotation = Quaternion.Slerp(transform.localRotation, targetRotation, smooth * Time.deltaTime);
        }
    
        if (closed == true)
        {
            Quaternion targetRotation = Quaternion.Euler(0, doorCloseAngle, 0);
            transform.localRotation = Quaternion.Slerp(transform.localRotation, targetRotation, smooth * Time.deltaTime);
        }

        if (open2 == true)
        {
            Quaternion targetRotation = Quaternion.Euler(0, doorOpenAngle2, 0);
            transform.localRotation = Quaternion.Slerp(transform.localRotation, targetRotation, smooth * Time.deltaTime);
        }


    }
}
