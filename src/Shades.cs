/*
 * Drives the in-game scene transitions: two full-screen shutter images slide together to cover the
 * screen and apart to reveal it, moved with LeanTween, while a pets-count text and a portrait
 * slide alongside them. Start finds every object by hierarchy path and opens the shutters. Each
 * frame, Update reads shared flags: ShuttersAreEnabled decides whether the shutter images draw,
 * the static TextOn decides whether the count and portrait show, and the static faded lets other
 * scripts ask for a close. The public methods start named coroutines that close the shutters,
 * block pausing and, depending on the route, reset shared game state and load TITLE or FLOW2.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Shades : MonoBehaviour
    {
    //declare names and types that we'll use in the script
    private RectTransform shutter1;//store shutter1 gameobject under this vvv
    private RectTransform shutter2;
    private RectTransform puptextmove;
    private GameObject TCFront;
    public GameObject PortraitGO;
    private RectTransform PortraitRect;
    private RawImage shutter1img;
    private RawImage shutter2img;
    /// <summary>
    /// Static so other scripts can ask for a close; Update clears it and calls FadeOut once for
    /// each request.
    /// </summary>
    public static bool faded = false;
    public bool ShuttersAreEnabled = true;
    /// <summary>
    /// Static and shared with other scripts; while it is true, Update shows the count and the
    /// portrait.
    /// </summary>
    public static bool TextOn;
    

   SuperTextMesh PupsUPet;
   Countdown cdscript;
    //start runs one time when the game is starting
    void Start()
    {
       // GameObject.Find returns null for a missing path, so renaming or moving these objects
       // makes Start throw.
       shutter1 = GameObject.Find("Canvas/Shutter1").GetComponent<RectTransform>();//this is how to find a gameobject (thanks stack exchange for being awesome)
        shutter2 = GameObject.Find("Canvas/Shutter2").GetComponent<RectTransform>();
        shutter1img = shutter1.GetComponent<RawImage>();
        shutter2img = shutter2.GetComponent<RawImage>();
        TCFront = GameObject.Find("TextCanvasFront");
        PupsUPet = GameObject.Find("TextCanvasFront/PupsUPet").GetComponent<SuperTextMesh>();
        PortraitGO = GameObject.Find("TextCanvasFront/Portrait");
        PortraitRect = GameObject.Find("TextCanvasFront/Portrait").GetComponent<RectTransform>();
        puptextmove = PupsUPet.GetComponent<RectTransform>();
        cdscript = GameObject.Find("CountdownGO").GetComponent<Countdown>();
        // Static fields survive scene loads, so a close request left over from an earlier scene is
        // cleared before the shutters open.
        faded = false;
        FadeIn();
      
    }


    
  
    void Update()
    {
        

        if (ShuttersAreEnabled)
        {//if ShuttersAreEnabled is true then the boxes can be seen
            shutter1img.enabled = true;
            shutter2img.enabled = true;
        }
        else
        {//otherwise the boxes can't be seen
            shutter1img.enabled = false;
            shutter2img.enabled = false;
        }


        if( TextOn == true)
        {
            
            // Rebuilt every frame from the static Countdown.PupsPet, so the shown count needs no
            // change events.
            PupsUPet.Text = "pups pet: " + Countdown.PupsPet;
            
            PortraitGO.SetActive(true);
        }
        else
        {
            
            // Leaves only a markup tag, so no plain characters show.
            PupsUPet.Text = "<c=white>";
            PortraitGO.SetActive(false);
        }

        if (faded == true)
        {
            // Cleared before FadeOut so that one request starts one ShuttersDown, not one per
            // frame.
            faded = false;
            FadeOut();
        }

    }

    /// <summary>
    /// Coroutines are started by name, so each string must match a method name below exactly.
    /// </summary>
    public void FadeOut()
    {
        StartCoroutine("ShuttersDown");
    }

    public void FadeIn()
    {
        StartCoroutine("ShuttersUp");
    }

    public void GoToTitle()
    {
        StartCoroutine("ToTitle");
    }

    public void TitleFromPause()
    {
        StartCoroutine("ToTitleFromPause");
    }

    public void GoToGameOver()
    {
        StartCoroutine("GoToGameOverOK");
    }

    public void RestartOK()
    {
        StartCoroutine("RestartGame");
    }

    IEnumerator ShuttersDown()
    {
        ShuttersAreEnabled = true;
        TextOn = true;
        PausePanel.CanPause = false;
        // The delay gives Update a frame to enable the shutter images before they start to move.
        yield return new WaitForSeconds(0.1f);
        LeanTween.move(shutter1, new Vector3(0, 0, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(shutter2, new Vector3(0, 0, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        // The text and the portrait end 400 units to the right of their open spots: the text goes
        // from -500 to -100 on x, and the portrait from -700 to -300.
        LeanTween.move(puptextmove, new Vector3(-100, 85, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(PortraitRect, new Vector3(-300, -16, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        yield return new WaitForSeconds(0.01f);


    }

    IEnumerator ShuttersUp()
    {
        
        yield return new WaitForSeconds(0.05f);
        // Opening sends the shutters 1200 units apart in opposite directions over 0.5 seconds.
        LeanTween.move(shutter1, new Vector3(1200, 0, 0), 0.5f).setEase(LeanTweenType.easeInQuad);
        LeanTween.move(shutter2, new Vector3(-1200, 0, 0), 0.5f).setEase(LeanTweenType.easeInQuad);
        LeanTween.move(puptextmove, new Vector3(-500, 85, 0), 0.5f).setEase(LeanTweenType.easeInQuad);
        LeanTween.move(PortraitRect, new Vector3(-700, -16, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        yield return new WaitForSeconds(1f); //for some reason when I moved this to the end it would tween all three objects with easeout then change to easein's properties ?? bizarre bug but this works
        // The 1 second wait outlasts the 0.5 second slide, so the images are hidden only once they
        // are already off-screen.
        ShuttersAreEnabled = false;
    }

    //room to title 
    IEnumerator ToTitle()
    {

        // Unlike ShuttersDown, this leaves TextOn as it is, and it loads TITLE about 0.11 seconds
        // in, while the 0.5 second slide is still running.
        ShuttersAreEnabled = true;
        PausePanel.CanPause = false;
        yield return new WaitForSeconds(0.1f);
        LeanTween.move(shutter1, new Vector3(0, 0, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(shutter2, new Vector3(0, 0, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(puptextmove, new Vector3(-100, 85, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(PortraitRect, new Vector3(-300, -16, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        yield return new WaitForSeconds(0.01f);
        SceneManager.LoadScene("TITLE");

    }

    //pause to title
    IEnumerator ToTitleFromPause()
    {

        // Hides the text first, then waits the full 0.5 second slide before destroying TCFront and
        // loading TITLE.
        ShuttersAreEnabled = true;
        PausePanel.CanPause = false;
        TextOn = false;
        yield return new WaitForSeconds(0.1f);
        LeanTween.move(shutter1, new Vector3(0, 0, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(shutter2, new Vector3(0, 0, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(puptextmove, new Vector3(-100, 85, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(PortraitRect, new Vector3(-300, -16, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        yield return new WaitForSeconds(0.5f);
        Destroy(TCFront);
        SceneManager.LoadScene("TITLE");
        
    }

    //restart game
    IEnumerator RestartGame()
    {
        
        // Statics survive scene loads, so the run's counters and flags are set back to their
        // starting values here; the all-time InteractScript totals are not touched.
        ShuttersAreEnabled = true;
        PausePanel.CanPause = false;
        //reset countdown and pups pet
        Countdown.CDNumber = 120f;
        Countdown.Waited = false;
        Countdown.PupsPet = 0;
        InteractScript.TalkedTo = 0;
        InteractScript.RoomsExplored = 0;
        InteractScript.CanPet = true;
        Countdown.NeedASec = false;
        Countdown.PetSuccess = false;
        Countdown.JamToggle = false;
        TextOn = false;
        yield return new WaitForSeconds(0.1f);
        LeanTween.move(shutter1, new Vector3(0, 0, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(shutter2, new Vector3(0, 0, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(puptextmove, new Vector3(-100, 85, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(PortraitRect, new Vector3(-300, -16, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        yield return new WaitForSeconds(0.5f);
        // Runs while TCFront still exists, before it is destroyed and FLOW2 loads.
        cdscript.RebuildSTMSTuff();
        Destroy(TCFront);
        SceneManager.LoadScene("FLOW2");
    }

    //mansion to gameover
    IEnumerator GoToGameOverOK()
    {

        // The same close as ShuttersDown but with the text hidden; it loads no scene itself.
        ShuttersAreEnabled = true;
        TextOn = false;
        PausePanel.CanPause = false;
        yield return new WaitForSeconds(0.1f);
        LeanTween.move(shutter1, new Vector3(0, 0, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(shutter2, new Vector3(0, 0, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(puptextmove, new Vector3(-100, 85, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(PortraitRect, new Vector3(-300, -16, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        yield return new WaitForSeconds(0.01f);
        

    }


}
