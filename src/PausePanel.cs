/*
 * Pauses the game on Escape when CanPause is set. PauseGame flips paused, shows or hides the
 * options panel and its backdrop, frees or locks the cursor, and swaps Time.timeScale between 1
 * and 0. BackToTitle and RestartLevel restore the time scale first, stop both music tracks, and
 * then hand the scene change to the Shades component on "CountdownGO".
 */
using UnityEngine;
using UnityEngine.UI;

public class PausePanel : MonoBehaviour
{

    public static bool paused = false;
    /// <summary>
    /// This is static and false by default, so Escape does nothing until another script sets it.
    /// </summary>
    public static bool CanPause;
    private GameObject Panel = null;
    private GameObject Screen = null;

    private Shades shadescript = null;
    // Start is called before the first frame update

    void Start()

    {
        paused = false;
        Panel = GameObject.Find("Canvas/OptionsPanel");
        Screen = GameObject.Find("Canvas/Screen");
        shadescript = GameObject.Find("CountdownGO").GetComponent<Shades>();
        Panel.SetActive(false);
        Screen.SetActive(false);


    }






    void Update()
    {

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            PauseGame();
            
        }


    }

    public void PauseGame()
    {
        if (CanPause == true)
        {
            paused = !paused;
            // Inverting the flag makes it true during a pause begun with no chat running, which
            // stops Male7Script from starting chats behind the menu.
            Male7.IsChatting = !Male7.IsChatting;

            if (paused == true)
            {
                Panel.SetActive(true);
                Screen.SetActive(true);
                LockMouse.UnlockCursor();
            }
            else
            {
                Panel.SetActive(false);
                Screen.SetActive(false);
                LockMouse.LockCursor(true);
            }

            // 1 - timeScale maps 1 to 0 and 0 to 1, so it works as a toggle only while the scale
            // is exactly 0 or 1.
            Time.timeScale = 1 - Time.timeScale;
        }
    }

    public void BackToTitle()
    {

        // These are called from the paused menu, where the scale is 0. Flipping it back to 1 lets
        // anything that runs on scaled time, such as WaitForSeconds, advance again.
        Time.timeScale = 1 - Time.timeScale;
        FindObjectOfType<AudioManager>().StopPlaying("Jam1");
        FindObjectOfType<AudioManager>().StopPlaying("Jam2");
        shadescript.TitleFromPause();


    }

    public void RestartLevel()
    {
        Time.timeScale = 1 - Time.timeScale;

        FindObjectOfType<AudioManager>().StopPlaying("Jam1");
        FindObjectOfType<AudioManager>().StopPlaying("Jam2");
        shadescript.RestartOK();

    }

    public void ActivateNoTween()
    {

        Panel.gameObject.SetActive(true);


    }
    /// <summary>
    /// Closing goes through PauseGame so the panel, cursor and time scale are restored together. If
    /// it is called while unpaused, it pauses instead.
    /// </summary>
    public void CloseNoTween()
    {

        PauseGame();


    }

    public void ClosePanel()
    {
        StartCoroutine("PanelGoingDown");


    }










}
