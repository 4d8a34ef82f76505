/*
 * Keeps a single persistent copy: the first instance is stored and survives scene loads, and every
 * later copy destroys itself in Awake.
 */
using UnityEngine;

public class PortaitDestroy : MonoBehaviour
{

    public static GameObject instance;

    void Awake()
    {

        DontDestroyOnLoad(gameObject);
        if (instance == null)
        {
            instance = gameObject;
        }
        else
        {
            Destroy(gameObject);
        }


    }


}
