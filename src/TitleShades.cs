using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Title-screen version of Shades with only the two shutters. It also starts the intro music and
/// resets round counters before a new game.
/// </summary>
public class TitleShades : MonoBehaviour
{
    //variables to store gameobjects
    private RectTransform shutter1;//store shutter1 gameobject under this vvv
    private RectTransform shutter2;
    public static bool faded = false;
    private bool ShuttersAreEnabled = true;
    /// <summary>
    /// Static, so the intro track is not restarted each time the title scene opens. It is cleared
    /// just before FLOW2 loads.
    /// </summary>
    public static bool musicPlaying;
    /// <summary>
    /// Only 0 lets the intro track start.
    /// </summary>
    public static int OptionsMusic;
    public static int OptionsSound;
    private RawImage shutter1img;
    private RawImage shutter2img;
    private Image Paw;

    //start runs one time when the game is starting
    void Start()
    {
       shutter1 = GameObject.Find("Canvas/Shutter1").GetComponent<RectTransform>();//this is how to find a gameobject (thanks stack exchange for being awesome)
        shutter2 = GameObject.Find("Canvas/Shutter2").GetComponent<RectTransform>();
        shutter1img = shutter1.GetComponent<RawImage>();
        shutter2img = shutter2.GetComponent<RawImage>();
        // The static flag survives a scene load and is cleared so Update does not start closing
        // straight away.
        faded = false;
        FadeIn();
        Countdown.JamToggle = false;
        LockMouse.UnlockCursor();
        
    }

    //update runs once every single frame 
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

        if (faded == true)
        {
            faded = false;
            FadeOut();
        }

    }


    
    public void FadeOut()
    {
        StartCoroutine("ShuttersDown");
    }

    public void FadeIn()
    {
        StartCoroutine("ShuttersUp");
    }

    public void Gallery()
    {
        StartCoroutine("GoToGallery");
    }

    public void Title()
    {
        StartCoroutine("GoToTitle");
    }
    
    IEnumerator ShuttersDown()
    {
        ShuttersAreEnabled = true;
        // Same reset as Shades.RestartGame, so a new game starts with the countdown at 120 and no
        // pups pet.
        Countdown.CDNumber = 120f;
        Countdown.Waited = false;
        Countdown.PupsPet = 0;
        InteractScript.TalkedTo = 0;
        InteractScript.RoomsExplored = 0;
        InteractScript.CanPet = true;
        Countdown.NeedASec = false;
        Countdown.PetSuccess = false;
        Countdown.JamToggle = false;
        yield return new WaitForSeconds(0.1f);
        LeanTween.move(shutter1, new Vector3(0, 0, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(shutter2, new Vector3(0, 0, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        
        yield return new WaitForSeconds(0.5f);
        // Cleared so the next visit to the title plays the intro again.
        musicPlaying = false;
        SceneManager.LoadScene("FLOW2");

    }

    IEnumerator ShuttersUp()
    {
        
        yield return new WaitForSeconds(0.05f);
        LeanTween.move(shutter1, new Vector3(1200, 0, 0), 0.5f).setEase(LeanTweenType.easeInQuad);
        LeanTween.move(shutter2, new Vector3(-1200, 0, 0), 0.5f).setEase(LeanTweenType.easeInQuad); //slide shutters and tween it with easing
        if (musicPlaying == false && OptionsMusic == 0)
        { //if it's time to start playing some music

            // FindObjectOfType returns null when the scene has no AudioManager, and Play would
            // then throw.
            FindObjectOfType<AudioManager>().Play("Intro");
            musicPlaying = true;
        }
        yield return new WaitForSeconds(1f); //wait for one second because if we move this to the bottom of the coroutine it will refuse to play music on start ("demo mode" anyone ?)
        ShuttersAreEnabled = false;
                              
    }

    //gallery button
    IEnumerator GoToGallery()
    {

        ShuttersAreEnabled = true;
        yield return new WaitForSeconds(0.1f);
        LeanTween.move(shutter1, new Vector3(0, 0, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(shutter2, new Vector3(0, 0, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        yield return new WaitForSeconds(0.5f);
        SceneManager.LoadScene("GALLERY");

    }

    IEnumerator GoToTitle()
    {

        ShuttersAreEnabled = true;
        yield return new WaitForSeconds(0.1f);
        LeanTween.move(shutter1, new Vector3(0, 0, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(shutter2, new Vector3(0, 0, 0), 0.5f).setEase(LeanTweenType.easeOutQuad);
        // All-time totals are written while the shutters close. These keys must match wherever
        // they are read back.
        PlayerPrefs.SetInt("AllPupsPet", InteractScript.AllTimePupsPet);
        PlayerPrefs.SetInt("AllRooms", InteractScript.AllTimeRoomsExplored);
        PlayerPrefs.SetInt("AllTalked",InteractScript.AllTimeTalkedTo);
        yield return new WaitForSeconds(0.5f);
        SceneManager.LoadScene("TITLE");

    }

}
