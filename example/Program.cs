// The start: the host's part of a playthrough. It registers the scene builders, loads the first
// scene and drives frames with the input a player gives, printing what the screens show.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
    /// <summary>
    /// The scene name last printed. It starts null, so the first frame of Play always prints the
    /// LOGO scene; after that a line appears only when Host.Scene changes.
    /// </summary>
    static string scene;

    static void Main()
    {
        Scenes.Register();
        SceneManager.LoadScene("LOGO");
        Play(3.5f);
        Show("all-time stats", "TextCanvas/OptionsPanel/StatsPanel/TotalStatsText");
        Find<Pulse>().TextTweenBig();
        Play(0.2f);
        Show("hover on play", "TextCanvas/playtext");
        Console.WriteLine("play label scale: " + GameObject.Find("TextCanvas/playtext").transform.localScale);
        Find<OptionsManager>().MusicToggleOff();
        Console.WriteLine($"music off: intro playing {Playing("Intro")}, saved Music={PlayerPrefs.GetInt("Music")}");
        Find<OptionsManager>().MusicToggleOn();
        Console.WriteLine($"music on: intro playing {Playing("Intro")}, saved Music={PlayerPrefs.GetInt("Music")}");
        Find<TitleShades>().FadeOut();
        Play(1);

        Show("round", "TextCanvas/CountdownText");
        Play(2.2f);
        Show("round", "TextCanvas/CountdownText");
        Play(2.2f);
        Show("round", "TextCanvas/CountdownText");
        Play(2);
        Show("round", "TextCanvas/CountdownText");

        // The player starts facing +z with the partygoer 1.2 units straight ahead, so this first
        // click is aimed at the partygoer.
        Click();
        Show("the partygoer ahead says", "Partygoer/Speech");
        Console.WriteLine("talked to: " + InteractScript.TalkedTo);
        Play(2.1f);
        // MouseLook multiplies mouse X by its sensitivity of 2, so a move of 90 turns the yaw to
        // 180, facing the door behind. Turn(-45) below brings the yaw to 90, facing +x, where Bo
        // stands.
        Turn(90);
        Click();
        Play(2);
        Console.WriteLine($"the door behind swings to face {GameObject.Find("Door").transform.forward}; rooms explored: {InteractScript.RoomsExplored}");

        // Each Escape press is followed by frames so the scripts' Update can read it. The line
        // printed after each press shows the pause flag, time scale and cursor at that point.
        Host.Press(KeyCode.Escape);
        Play(0.1f);
        Console.WriteLine($"Escape: paused {PausePanel.paused}, time scale {Time.timeScale}, cursor {Cursor.lockState}, visible {Cursor.visible}");
        Host.Press(KeyCode.Escape);
        Play(0.1f);
        Console.WriteLine($"Escape: paused {PausePanel.paused}, time scale {Time.timeScale}, cursor {Cursor.lockState}, visible {Cursor.visible}");

        Turn(-45);
        Click();
        Play(0.6f);
        Show("Bo to the right, petted", "TextCanvas/YouPetPup");
        Show("round", "TextCanvas/CountdownText");
        Console.WriteLine($"Bo recorded: {DogManager.Bo}, saved Bo={PlayerPrefs.GetInt("Bo")}");
        Play(2.5f);
        Show("shutters", "TextCanvasFront/PupsUPet");
        Console.WriteLine("portrait: " + GameObject.Find("TextCanvasFront/Portrait/DogPortrait").GetComponent<UnityEngine.UI.Image>().sprite.name);
        Show("next house", "TextCanvas/CountdownText");
        Play(2);
        Show("next house", "TextCanvas/CountdownText");
        Play(2);
        Show("round", "TextCanvas/CountdownText");

        while (Host.Scene == "FLOW2") Play(10);
        Play(1);
        Show("game over", "TextCanvas/statstext");
        Find<GameOverManager>().ShareToTwitter("");
        Find<TitleShades>().Title();
        Play(1.5f);
        Show("all-time stats", "TextCanvas/OptionsPanel/StatsPanel/TotalStatsText");
        Find<TitleShades>().Gallery();
        Play(1.5f);
        Show("gallery", "TextCanvas/TotalPupsText");
        Find<PupInfoManager>().BoPanel();
        Play(0.2f);
        Console.WriteLine($"info panel: {Find<PupInfoManager>().NameText.text} / {Find<PupInfoManager>().BreedText.text} / {Find<PupInfoManager>().FactText.text}");
        Find<PanelController>().ClosePanel();
        Play(0.2f);
        Console.WriteLine("info panel closed: " + (GameObject.Find("InfoPanel") == null));
    }

    /// <summary>
    /// Runs fixed frames of 1/60 s until the given time is covered, printing each scene change it
    /// meets.
    /// </summary>
    static void Play(float seconds)
    {
        // The 0.001 margin keeps float drift from adding a frame. Play(0.1f) runs t through 0,
        // 1/60 … 5/60, which is six frames, even when six sums of 1/60f land just under 0.1.
        for (float t = 0; t < seconds - 0.001f; t += 1 / 60f)
        {
            Host.Frame(1 / 60f);
            if (Host.Scene != scene) Console.WriteLine($"-- scene {scene = Host.Scene} --");
        }
    }

    static void Turn(float mouseX)
    {
        Host.MoveMouse(mouseX, 0);
        Play(0.1f);
    }

    static void Click()
    {
        Host.Press(KeyCode.Mouse0);
        Play(0.1f);
    }

    /// <summary>
    /// Nothing is cached, because a component found in one scene is not the one in the next.
    /// </summary>
    static T Find<T>() where T : UnityEngine.Object => UnityEngine.Object.FindObjectOfType<T>();

    /// <summary>
    /// The sound name must be one of AudioManager's sounds. For any other name Array.Find gives
    /// null, and reading source throws.
    /// </summary>
    static bool Playing(string sound) => Array.Find(Find<AudioManager>().sounds, s => s.name == sound).source.isPlaying;

    /// <summary>
    /// Prints the SuperTextMesh text as stored, tags included. A path that finds no object, or an
    /// object without that component, throws.
    /// </summary>
    static void Show(string label, string path) => Console.WriteLine($"{label}: {GameObject.Find(path).GetComponent<SuperTextMesh>().text}");
}
