/*
 * Runs an intro screen: two shutter images slide open, saved progress and audio options are read
 * from PlayerPrefs into static fields on other classes, and about 2.2 seconds later the shutters
 * close and the TITLE scene loads. Start begins both the opening (ShuttersUp) and the timed close
 * (IntroShuttersFade, then FadeOut, then ShuttersDown). Update mirrors ShuttersAreEnabled onto the
 * two images every frame, and it also starts the close early if another script sets the static
 * faded flag. Start has to run first, because every coroutine here uses the shutter references it
 * looks up.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LogoShades : MonoBehaviour
{

    /// <summary>
    /// Drives the images' enabled state through Update. It is true at load, so the shutters are
    /// visible while they still cover the screen, and it becomes false once ShuttersUp has moved
    /// them away.
    /// </summary>
    private bool ShuttersAreEnabled = true;


    /// <summary>
    /// Static values survive scene loads, so Start resets this before the shutters open. Once it
    /// is set, Update clears it and starts ShuttersDown.
    /// </summary>
    public static bool faded = false;


    /// <summary>
    /// Start finds these by hierarchy path. If "Canvas/Shutter1" or "Canvas/Shutter2" is missing,
    /// Find returns null and Start throws before any saves are read.
    /// </summary>
    private RectTransform shutter1 = null;
    private RectTransform shutter2 = null;
    private RawImage shutter1img = null;
    private RawImage shutter2img = null;

    // Start is called before the first frame update



    void Start()
    {

        shutter1 = GameObject.Find("Canvas/Shutter1").GetComponent<RectTransform>();
        shutter2 = GameObject.Find("Canvas/Shutter2").GetComponent<RectTransform>();

        shutter1img = shutter1.GetComponent<RawImage>();
        shutter2img = shutter2.GetComponent<RawImage>();

        faded = false;
        FadeIn();



        //Read Saves
        DogManager.Bo = PlayerPrefs.GetInt("Bo");
        // GetInt returns 0 for a key that was never saved, so on a first run every dog value and
        // every all-time counter below starts at 0.
        DogManager.Buddy = PlayerPrefs.GetInt("Buddy");
        DogManager.Cadbury = PlayerPrefs.GetInt("Cadbury");
        DogManager.Callie = PlayerPrefs.GetInt("Callie");
        DogManager.Capote = PlayerPrefs.GetInt("Capote");
        DogManager.Cisco = PlayerPrefs.GetInt("Cisco");
        DogManager.Cleo = PlayerPrefs.GetInt("Cleo");
        DogManager.Coco = PlayerPrefs.GetInt("Coco");
        DogManager.Cosmo = PlayerPrefs.GetInt("Cosmo");
        DogManager.Daisy = PlayerPrefs.GetInt("Daisy");
        DogManager.Dave = PlayerPrefs.GetInt("Dave");
        DogManager.Finn = PlayerPrefs.GetInt("Finn");
        DogManager.Florence = PlayerPrefs.GetInt("Florence");
        DogManager.Gibson = PlayerPrefs.GetInt("Gibson");
        DogManager.Gilbert = PlayerPrefs.GetInt("Gilbert");
        DogManager.Gizmo = PlayerPrefs.GetInt("Gizmo");
        DogManager.Gracie = PlayerPrefs.GetInt("Gracie");
        DogManager.Gunner = PlayerPrefs.GetInt("Gunner");
        DogManager.Hank = PlayerPrefs.GetInt("Hank");
        DogManager.Haribo = PlayerPrefs.GetInt("Haribo");
        DogManager.Herc = PlayerPrefs.GetInt("Herc");
        DogManager.Iggy = PlayerPrefs.GetInt("Iggy");
        DogManager.Indy = PlayerPrefs.GetInt("Indy");
        DogManager.Jacinta = PlayerPrefs.GetInt("Jacinta");
        DogManager.Jessie = PlayerPrefs.GetInt("Jessie");
        DogManager.Kimo = PlayerPrefs.GetInt("Kimo");
        DogManager.Lemmy = PlayerPrefs.GetInt("Lemmy");
        DogManager.Luna = PlayerPrefs.GetInt("Luna");
        DogManager.Maeby = PlayerPrefs.GetInt("Maeby");
        DogManager.Michi = PlayerPrefs.GetInt("Michi");
        DogManager.Missy = PlayerPrefs.GetInt("Missy");
        DogManager.Mitsu = PlayerPrefs.GetInt("Mitsu");
        DogManager.Mochi = PlayerPrefs.GetInt("Mochi");
        DogManager.Mulder = PlayerPrefs.GetInt("Mulder");
        DogManager.Nellie = PlayerPrefs.GetInt("Nellie");
        DogManager.Oshi = PlayerPrefs.GetInt("Oshi");
        DogManager.Peaches = PlayerPrefs.GetInt("Peaches");
        DogManager.Penelope = PlayerPrefs.GetInt("Penelope");
        DogManager.Phineas = PlayerPrefs.GetInt("Phineas");
        DogManager.Pirate = PlayerPrefs.GetInt("Pirate");
        DogManager.Poppy = PlayerPrefs.GetInt("Poppy");
        DogManager.Porter = PlayerPrefs.GetInt("Porter");
        DogManager.Raisin = PlayerPrefs.GetInt("Raisin");
        DogManager.Remy = PlayerPrefs.GetInt("Remy");
        DogManager.Roo = PlayerPrefs.GetInt("Roo");
        DogManager.Sadie = PlayerPrefs.GetInt("Sadie");
        DogManager.Snickers = PlayerPrefs.GetInt("Snickers");
        DogManager.Sophie = PlayerPrefs.GetInt("Sophie");
        DogManager.Starly = PlayerPrefs.GetInt("Starly");
        DogManager.Tar = PlayerPrefs.GetInt("Tar");
        DogManager.Tater = PlayerPrefs.GetInt("Tater");
        DogManager.Ziggy = PlayerPrefs.GetInt("Ziggy");

        InteractScript.AllTimePupsPet = PlayerPrefs.GetInt("AllPupsPet");
        InteractScript.AllTimeRoomsExplored = PlayerPrefs.GetInt("AllRooms");
        InteractScript.AllTimeTalkedTo = PlayerPrefs.GetInt("AllTalked");

        //Options
        TitleShades.OptionsMusic = PlayerPrefs.GetInt("Music");
        // 0 means on and 1 means off, which are the values the options toggles write. The
        // missing-key default of 0 therefore leaves music and sound on for a first run.
        TitleShades.OptionsSound = PlayerPrefs.GetInt("Sound");

        // The string form of StartCoroutine looks the method up by name, so renaming
        // IntroShuttersFade without changing this literal stops the automatic close from ever
        // starting.
        StartCoroutine("IntroShuttersFade");


    }

    // Update is called once per frame
    void Update()
    {

        // This runs every frame rather than only on change, so the images follow whichever
        // coroutine last flipped ShuttersAreEnabled.
        if (ShuttersAreEnabled == true)
        {
            shutter1img.enabled = true;
            shutter2img.enabled = true;
        }
        else
        {
            shutter1img.enabled = false;
            shutter2img.enabled = false;

        }
        if (faded)
        {
            // The flag is cleared before FadeOut so the close starts only once; if it stayed set,
            // a new ShuttersDown would start every frame.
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
    /// <summary>
    /// Closing sequence: re-enable the images, wait 0.1 s, then ease both shutters to (0, 0, 0)
    /// over 0.5 s. TITLE loads 1 s after the tweens start, which leaves the covered screen on view
    /// for 0.5 s.
    /// </summary>
    IEnumerator ShuttersDown()
    {

        ShuttersAreEnabled = true;
        yield return new WaitForSeconds(0.1f);
        LeanTween.move(shutter1, new Vector3(0f, 0f, 0f), 0.5f).setEase(LeanTweenType.easeOutQuad);
        LeanTween.move(shutter2, new Vector3(0, 0f, 0f), 0.5f).setEase(LeanTweenType.easeOutQuad);
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("TITLE");

    }


    /// <summary>
    /// Opening sequence, the mirror of ShuttersDown. After 0.05 s, shutter1 eases to x = 1200 and
    /// shutter2 to x = -1200 over 0.5 s, and the images are switched off at 1.05 s, after both
    /// moves have ended.
    /// </summary>
    IEnumerator ShuttersUp()
    {
        yield return new WaitForSeconds(0.05f);
        LeanTween.move(shutter1, new Vector3(1200f, 0f, 0f), 0.5f).setEase(LeanTweenType.easeInQuad);
        LeanTween.move(shutter2, new Vector3(-1200f, 0f, 0f), 0.5f).setEase(LeanTweenType.easeInQuad);
        yield return new WaitForSeconds(1f);
        ShuttersAreEnabled = false;

    }
    /// <summary>
    /// Timed close: ShuttersUp is done at 1.05 s, the open screen stays until 2.2 s, and
    /// ShuttersDown then takes 1.1 s, so TITLE loads about 3.3 s after Start.
    /// </summary>
    IEnumerator IntroShuttersFade()
    {
        yield return new WaitForSeconds(2.2f);
        FadeOut();
    }
}
