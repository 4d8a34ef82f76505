using UnityEngine;

/// <summary>
/// Turns the camera it sits on with the mouse each frame, while CanLook is true.
/// </summary>
public class MouseLook : MonoBehaviour
{
    public static bool CanLook = true;
    public float sensitivity = 2f;

    float yaw;
    float pitch;

    void Update()
    {
        if (CanLook == true)
        {
            yaw += Input.GetAxis("Mouse X") * sensitivity;
            // Looking up and down stops at straight up and straight down.
            pitch = Mathf.Clamp(pitch - Input.GetAxis("Mouse Y") * sensitivity, -90f, 90f);
            transform.localRotation = Quaternion.Euler(pitch, yaw, 0);
        }
    }
}
