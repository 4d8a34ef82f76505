using UnityEngine;

/// <summary>
/// Locks and hides the cursor for play, or frees and shows it for the menus.
/// </summary>
public class LockMouse
{
    public static void LockCursor(bool lockCursor)
    {
        Cursor.lockState = lockCursor ? CursorLockMode.Locked : CursorLockMode.None;
        Cursor.visible = !lockCursor;
    }

    public static void UnlockCursor()
    {
        LockCursor(false);
    }
}
