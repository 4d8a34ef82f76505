/*
 * Backs the title screen's options panel. Awake sets the music and sound "on" indicators from
 * TitleShades' static values. Each toggle method updates the indicator, the static value and the
 * matching PlayerPrefs key together, so the choice carries across scenes and restarts. The values
 * use 0 for on and 1 for off.
 */
using UnityEngine;
using UnityEngine.UI;

public class OptionsManager : MonoBehaviour
{

    private GameObject SoundOn = null;
    private GameObject MusicOn = null;


    public static bool isMute;

    void Awake()
    {
        // GameObject.Find skips inactive objects, so both indicators have to be active when Awake
        // runs, or these fields stay null.
        MusicOn = GameObject.Find("TextCanvas/OptionsPanel/Music/MusicOn");
        SoundOn = GameObject.Find("TextCanvas/OptionsPanel/Sound/SoundOn");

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

    // Update is called once per frame
    void Update()
    {

    }

    public void MusicToggleOn()
    {
        MusicOn.SetActive(true);

        TitleShades.OptionsMusic = 0;

        // Turning music on restarts the "Intro" track straight away. Turning sound on plays "Arf"
        // as an audible check, while SoundToggleOff plays nothing.
        FindObjectOfType<AudioManager>().Play("Intro");
        PlayerPrefs.SetInt("Music", TitleShades.OptionsMusic);

    }

    public void MusicToggleOff()
    {
        MusicOn.SetActive(false);
        
        FindObjectOfType<AudioManager>().StopPlaying("Intro");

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
