/*
 * In-game counterpart of the title options panel. It uses the same 0 = on, 1 = off values and the
 * same PlayerPrefs keys, but its indicators sit under "Canvas" and its music is the level's Jam
 * tracks. TitleShades' values are static and saved on every toggle, so changes made here carry
 * back to the title screen.
 */
using UnityEngine;
using UnityEngine.UI;

public class PauseManager : MonoBehaviour
{

    private GameObject SoundOn = null;
    private GameObject MusicOn = null;

    public static bool isMute;

    void Awake()
    {
        MusicOn = GameObject.Find("Canvas/OptionsPanel/Music/MusicOn");
        SoundOn = GameObject.Find("Canvas/OptionsPanel/Sound/SoundOn");

        if (TitleShades.OptionsMusic == 0)
        {
            MusicOn.SetActive(true);
        }
        else
        {

            MusicOn.SetActive(false);
        }
        if (TitleShades.OptionsSound == 0)
        {
            SoundOn.SetActive(true);
        }
        else
        {

            SoundOn.SetActive(false);
        }

    }


    public void MusicToggleOn()
    {
        MusicOn.SetActive(true);

        TitleShades.OptionsMusic = 0;

        // Resumes whichever track Countdown.JamToggle selects: false gives "Jam1" and true gives
        // "Jam2".
        if (Countdown.JamToggle == false)
        {
            FindObjectOfType<AudioManager>().Play("Jam1");
        }
        else
        {
            FindObjectOfType<AudioManager>().Play("Jam2");

        }

        PlayerPrefs.SetInt("Music", TitleShades.OptionsMusic);
    }

    public void MusicToggleOff()
    {
        MusicOn.SetActive(false);

        // Both tracks are stopped, so whichever one is playing is silenced without checking
        // JamToggle.
        FindObjectOfType<AudioManager>().StopPlaying("Jam1");
        FindObjectOfType<AudioManager>().StopPlaying("Jam2");

        TitleShades.OptionsMusic = 1;
        PlayerPrefs.SetInt("Music", TitleShades.OptionsMusic);

    }

    public void SoundToggleOn()
    {

        SoundOn.SetActive(true);
        FindObjectOfType<AudioManager>().Play("Arf");

        TitleShades.OptionsSound = 0;
        PlayerPrefs.SetInt("Sound", TitleShades.OptionsSound);

    }

    public void SoundToggleOff()
    {
        SoundOn.SetActive(false);

        TitleShades.OptionsSound = 1;
        PlayerPrefs.SetInt("Sound", TitleShades.OptionsSound);

    }
}
