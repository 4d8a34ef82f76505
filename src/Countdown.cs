/*
 * Runs a round's countdown clock and its win and lose outcomes, sharing state with other scripts
 * through static fields that keep their values across scene loads. Start finds the text meshes,
 * clears the pet flags, starts the WaitASec intro and picks the main music track from JamToggle.
 * Once the intro sets Waited, Update takes frame time off CDNumber each frame. A raised
 * DogScript.PetPup with time left runs AddTwentyText, which ends by setting PetSuccess so Update
 * loads FLOW2. A clock below zero runs GameOver instead, which loads GAMEOVER.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

//counts down destructively from now to .. when? ( zero ) I guess....

public class Countdown : MonoBehaviour
{

	private SuperTextMesh timerText;
    private SuperTextMesh plusText;
    private SuperTextMesh youPetPup;

    private RectTransform plusTextRect;
    private RectTransform petPupRect;

    private Shades shadescript;

    GameObject TCFront;

    //Game Length in Seconds is counting down from here
	public static float CDNumber = 120f;

    //coroutine background flags
    public static bool Waited = false;
    public static int PupsPet = 0;
    public static bool NeedASec = false;
    public static bool PetSuccess = false;
    public static bool JamToggle = false; //picks the second main music track instead of the first

	// Use this for initialization
	void Start ()
    {

        // GameObject.Find returns null when no object has this name or path, and the GetComponent
        // call on it then throws.
        shadescript = GameObject.Find("CountdownGO").GetComponent<Shades>();

        timerText = GameObject.Find("TextCanvas/CountdownText").GetComponent<SuperTextMesh>();
        plusText = GameObject.Find("TextCanvas/PlusTwenty").GetComponent<SuperTextMesh>();
        youPetPup = GameObject.Find("TextCanvas/YouPetPup").GetComponent<SuperTextMesh>();

        // Clears flags that may still be set from the previous scene, so FLOW2 is not reloaded and
        // no +30 is awarded on the first frame.
        PetSuccess = false;
        DogScript.PetPup = false;

        plusTextRect = plusText.GetComponent<RectTransform>();
        petPupRect = youPetPup.GetComponent<RectTransform>();

        TCFront = GameObject.Find("TextCanvasFront");

        StartCoroutine("WaitASec");

        //start main music for non-differing music type always on (0) options
        if (TitleShades.OptionsMusic == 0 && JamToggle == false)
        {
            //Stop intro music and play #1 main music
            FindObjectOfType<AudioManager>().StopPlaying("Intro");
            FindObjectOfType<AudioManager>().StopPlaying("Jam2");
            FindObjectOfType<AudioManager>().Play("Jam1");
        }

        // When OptionsMusic is not 0, neither branch runs and the music is left as it was.
        if (TitleShades.OptionsMusic == 0 && JamToggle == true)
        {
            //Stop intro music and play #2 main music
            FindObjectOfType<AudioManager>().StopPlaying("Intro");
            FindObjectOfType<AudioManager>().StopPlaying("Jam1");
            FindObjectOfType<AudioManager>().Play("Jam2");
        }

    }

    // Update is called once per frame
    void Update()
    {

        if (Waited == true)

        {
            // CDNumber is static and not reset in Start, so the count continues from the value the
            // last scene left.
            CDNumber -= Time.deltaTime;
            // "f0" rounds to a whole number, so 119.6 shows as "120 s".
            timerText.Text = "<c=white><w>" + CDNumber.ToString("f0") + " s";
        }

        // While the flag stays set, a new JustASec starts every frame until the earliest one
        // clears it 0.2 s later.
        if (NeedASec == true)
        {
            HoldOn();
        }

        if (PetSuccess == true)
        {
            SceneManager.LoadScene("FLOW2");
        }

        if (DogScript.PetPup == true && CDNumber > 0) //must be greater than 0 to bring back from the deadlands of gameover.
        {
            StartCoroutine("AddTwentyText");
            // Clearing the flag right after starting the coroutine keeps it from starting again on
            // the next frame.
            DogScript.PetPup = false;
        }

        if (CDNumber < 0 && DogScript.PetPup == false) 
        //after 0 count, go to gameover screen and reset number.
        {
            InteractScript.CanPet = false;
            // GameOver sets CDNumber to 2 before its first yield, so this check fails on the next
            // frame and the coroutine starts once.
            StartCoroutine("GameOver");
        }

    }

    public void RebuildSTMSTuff()
    {
        timerText.Rebuild();
        plusText.Rebuild();
        youPetPup.Rebuild();
    }

    public void AddTwenty()
    {
        StartCoroutine("AddTwentyText");
    }

    public void HoldOn()
    {
        StartCoroutine("JustASec");
    }

    //countdown title get started
    IEnumerator WaitASec()
    {
        youPetPup.text = " ";
        plusText.text = "<c=white>";
        timerText.Text = "<c=white><j=default>ready??";
        yield return new WaitForSeconds(0.05f);
        MouseLook.CanLook = false;
        yield return new WaitForSeconds(0.05f);
        MouseLook.CanLook = true;
        yield return new WaitForSeconds(2.00f);
        timerText.Text = "<c=rainbow><w=sassy> <size=74>find that pup!!";
        yield return new WaitForSeconds(1.6f);
        timerText.Text = "<c=white><w><size=64>" + CDNumber.ToString("f0") + " s";
        yield return new WaitForSeconds(0.5f);
        // Pausing is allowed only after the intro text has finished.
        PausePanel.CanPause = true;
        Waited = true;
        yield break;
    }

    //add 30 to counter
    IEnumerator AddTwentyText()
    {
     
        // Stops Update from counting down during the celebration. Nothing here sets Waited back to
        // true, so the clock stays frozen until the scene reloads.
        Waited = false;

        plusText.Rebuild();
        youPetPup.Rebuild();

        youPetPup.Text = "<w>you pet a pup!!";
        plusText.Text = "<c=white><w>+30 s!!";

        // Scales to 1.2 over 0.15 s, then ping-pongs back to the start size once.
        LeanTween.scale(plusTextRect, new Vector3(1.2f, 1.2f, 1.2f), 0.15f).setLoopPingPong(1).setEase(LeanTweenType.easeInOutQuad);
        LeanTween.scale(petPupRect, new Vector3(1.2f, 1.2f, 1.2f), 0.15f).setLoopPingPong(1).setEase(LeanTweenType.easeInOutQuad);

        yield return new WaitForSeconds(0.5f);

        // For example, 45.2 becomes 75.2 and shows as "75 s".
        CDNumber += 30f;
        timerText.Text = "<c=white><w>" + CDNumber.ToString("f0") + " s";
        yield return new WaitForSeconds(0.01f);

        Waited = false;

        yield return new WaitForSeconds(1.3f);
        yield return new WaitForSeconds(0.2f);

        PupsPet += 1;

        yield return new WaitForSeconds(0.2f);
        Shades.faded = true;
        yield return new WaitForSeconds(0.5f);

        plusText.UnRead();
        youPetPup.UnRead();

        youPetPup.Text = " ";
        plusText.Text = " ";

        // Update sees this flag on its next frame and loads FLOW2. Start in that scene clears it
        // again.
        PetSuccess = true;

        yield break;
    }

    IEnumerator JustASec()
    {
        yield return new WaitForSeconds(0.2f);
        NeedASec = false;
        yield break;
    }

    //countdown hit 0 -->GameOver.
    IEnumerator GameOver()
    {
        //hitting the zero note is final tho. Calling these variables to death!
     
        Waited = false;
        // It is set to 2, not 120, so this value carries into the next round unless other code
        // changes it.
        CDNumber = 2;
        Shades.TextOn = false;

        timerText.Text = "<c=white><w=seasick>: 0 ( ";

        //fade to GameOver
        FindObjectOfType<AudioManager>().StopPlaying("Jam1");
        FindObjectOfType<AudioManager>().StopPlaying("Jam2");

        if (TitleShades.OptionsSound == 0)
        {
            FindObjectOfType<AudioManager>().Play("GameOver");
        }

        LeanTween.scale(petPupRect, new Vector3(1.2f, 1.2f, 1.2f), 0.15f).setLoopPingPong(1).setEase(LeanTweenType.easeInOutQuad);
        youPetPup.Text = "<j=convo>you didn't<br>pet a pup!!";

        // WaitForSeconds runs on scaled time, so at 0.75 the 2.5 s wait takes about 3.3 real
        // seconds and the 0.5 s wait about 0.67.
        Time.timeScale = 0.75f;

        yield return new WaitForSeconds(2.5f);
        shadescript.GoToGameOver();
        yield return new WaitForSeconds(0.5f);

        // The time scale is put back before the load so the next scene runs at normal speed.
        Time.timeScale = 1f;

        Destroy(TCFront);

        LockMouse.UnlockCursor();
        SceneManager.LoadScene("GAMEOVER");
    }

}
