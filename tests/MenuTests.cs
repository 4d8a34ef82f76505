/*
 * Drives the logo, title, gallery and game-over scenes through the GameTest host and checks what
 * they read from and write to PlayerPrefs and the shared static counters. Each test seeds static
 * fields or saved keys, loads a scene by name, advances time with Run and then checks the scene
 * name, label text, playing sounds or saved values. Host.Reset is called partway through some
 * tests to show which values outlive it as saved preferences.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void IntroReadsTheSavesThenOpensTheTitle()
    {
        // Only the keys set here are saved, so Buddy, never written, must come back as 0 while Bo
        // comes back as 1.
        PlayerPrefs.SetInt("Bo", 1);
        PlayerPrefs.SetInt("AllPupsPet", 7);
        PlayerPrefs.SetInt("AllTalked", 3);
        PlayerPrefs.SetInt("AllRooms", 2);
        PlayerPrefs.SetInt("Music", 1);
        PlayerPrefs.SetInt("Sound", 1);
        Host.Reset();
        Load("LOGO");
        Assert.Equal((1, 0), (DogManager.Bo, DogManager.Buddy));
        Assert.Equal((7, 3, 2), (InteractScript.AllTimePupsPet, InteractScript.AllTimeTalkedTo, InteractScript.AllTimeRoomsExplored));
        Assert.Equal((1, 1), (TitleShades.OptionsMusic, TitleShades.OptionsSound));
        // The logo stays up for at least three seconds and has given way to the title within half
        // a second more.
        Run(3);
        Assert.Equal("LOGO", Host.Scene);
        Run(0.5f);
        Assert.Equal("TITLE", Host.Scene);
    }

    [Fact]
    public void TitleShowsAllTimeStatsAndPlayStartsAFreshRound()
    {
        InteractScript.AllTimePupsPet = 4;
        InteractScript.AllTimeTalkedTo = 5;
        InteractScript.AllTimeRoomsExplored = 6;
        Load("TITLE");
        // The regex needs the three all-time numbers, each between tag brackets as in >4<, in this
        // order before their labels.
        Assert.Matches(">4<.*total pups pet.*>5<.*total ppl talked to.*>6<.*total rooms explored", Text("TextCanvas/OptionsPanel/StatsPanel/TotalStatsText"));
        (Countdown.CDNumber, Countdown.PupsPet, InteractScript.TalkedTo, InteractScript.RoomsExplored, InteractScript.CanPet) = (3, 2, 1, 1, false);
        // The round state is dirtied first, so the check below proves that fading out of the title
        // resets it to a 120-second count, zero pups, talks and rooms, and petting enabled.
        Find<TitleShades>().FadeOut();
        Run(1);
        Assert.Equal("FLOW2", Host.Scene);
        Assert.Equal((120f, 0, 0, 0, true), (Countdown.CDNumber, Countdown.PupsPet, InteractScript.TalkedTo, InteractScript.RoomsExplored, InteractScript.CanPet));
    }

    [Fact]
    public void TitleOpensTheGalleryAndBackSavesTheTotals()
    {
        Load("TITLE");
        Find<TitleShades>().Gallery();
        Run(1);
        Assert.Equal("GALLERY", Host.Scene);
        // Changed while in the gallery, so the value saved on the way back must be this one rather
        // than the one the title loaded.
        InteractScript.AllTimePupsPet = 9;
        Find<TitleShades>().Title();
        Run(1);
        Assert.Equal("TITLE", Host.Scene);
        Assert.True(Playing("Intro"));
        // The saved key survives the reset, so reading 9 afterwards shows that going back to the
        // title wrote it.
        Host.Reset();
        Assert.Equal(9, PlayerPrefs.GetInt("AllPupsPet"));
    }

    [Fact]
    public void HoverGrowsALabelAndLeavingTakesItBack()
    {
        Load("TITLE");
        Find<Pulse>().TextTweenBig();
        Run(0.05f);
        Find<Pulse>().TextTweenDown();
        Run(0.2f);
        Assert.Equal("play", Text("TextCanvas/playtext"));
        // Growing for 0.05 s and then shrinking for 0.2 s must bring the label back to a scale of
        // 2, compared to three decimals.
        Assert.Equal(2f, Find("TextCanvas/playtext").transform.localScale.x, 3);
    }

    [Fact]
    public void MusicToggleStopsAndPlaysTheIntroAndSoundToggleIsSaved()
    {
        Load("TITLE");
        Run(0.1f);
        Assert.True(Playing("Intro"));
        Find<OptionsManager>().MusicToggleOff();
        Assert.False(Playing("Intro"));
        Assert.Null(Find("TextCanvas/OptionsPanel/Music/MusicOn"));
        // The saved music flag is inverted: 1 means off and 0 means on, and the sound flag below
        // follows the same rule.
        Assert.Equal(1, PlayerPrefs.GetInt("Music"));
        Find<OptionsManager>().MusicToggleOn();
        Assert.True(Playing("Intro"));
        Assert.Equal(0, PlayerPrefs.GetInt("Music"));
        Find<OptionsManager>().SoundToggleOff();
        Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
        Find<OptionsManager>().SoundToggleOn();
        Assert.Equal(0, PlayerPrefs.GetInt("Sound"));
        Assert.True(Playing("Arf"));
    }

    [Fact]
    public void MusicSavedOffShowsTheToggleOffAndKeepsTheIntroQuiet()
    {
        // 1 is the off value, so the title must open with the music toggle hidden, the sound
        // toggle shown and no intro track.
        TitleShades.OptionsMusic = 1;
        Load("TITLE");
        Run(0.5f);
        Assert.Null(Find("TextCanvas/OptionsPanel/Music/MusicOn"));
        Assert.NotNull(Find("TextCanvas/OptionsPanel/Sound/SoundOn"));
        Assert.False(Playing("Intro"));
    }

    [Fact]
    public void InGameMusicToggleResumesTheTrackJamTogglePicks()
    {
        Load("FLOW2");
        Find<PauseManager>().MusicToggleOff();
        Assert.False(Playing("Jam1") || Playing("Jam2"));
        // The flag picks which jam track resumes: true gives Jam2 and false gives Jam1.
        Countdown.JamToggle = true;
        Find<PauseManager>().MusicToggleOn();
        Assert.Equal((false, true), (Playing("Jam1"), Playing("Jam2")));
        Find<PauseManager>().MusicToggleOff();
        Countdown.JamToggle = false;
        Find<PauseManager>().MusicToggleOn();
        Assert.Equal((true, false), (Playing("Jam1"), Playing("Jam2")));
    }

    [Fact]
    public void GameOverSaysPersonForExactlyOneAndSharesAnEscapedAddress()
    {
        TitleShades.musicPlaying = true;
        Countdown.PupsPet = 3;
        InteractScript.RoomsExplored = 4;
        // Only a count of exactly one takes the singular word; zero and two both say people.
        foreach ((int talked, string word) in new[] { (0, "0 people"), (1, "1 person"), (2, "2 people") })
        {
            InteractScript.TalkedTo = talked;
            Load("GAMEOVER");
            Run(0.4f);
            // The stats text is still empty at 0.4 s and must be written by 0.6 s.
            Assert.Equal("", Text("TextCanvas/statstext"));
            Run(0.2f);
            Assert.StartsWith($"you pet <w>3 pups</w>, explored <w=seasick>4 rooms</w>, and talked to <j=convo>{word}</j> at the party!", Text("TextCanvas/statstext"));
        }
        // Standard output is swapped for a StringWriter because the opened address shows up there
        // as an open line; the original writer is put back before the assertion.
        TextWriter console = Console.Out;
        StringWriter written = new StringWriter();
        Console.SetOut(written);
        Find<GameOverManager>().ShareToTwitter("ignored");
        Console.SetOut(console);
        // The argument does not appear in the address; the text carries the pup count of 3 and is
        // query-escaped, with spaces as plus signs and punctuation as percent codes.
        Assert.Equal("open http://twitter.com/intent/tweet?text=wowzers%21%21+i+pet+3+pups+at+a+house+party+in+a+video+game%21+studio.example%2Fpet-the-pup&lang=en", written.ToString().Trim());
    }

    [Fact]
    public void GalleryCountsThePupsAndOpensAPupsInfo()
    {
        TitleShades.musicPlaying = true;
        DogManager.Bo = 1;
        DogManager.Ziggy = 1;
        Load("GALLERY");
        // Two dog flags are set, so the count reads 2 out of 52, with a leading space.
        Assert.Equal(" 2/52 total pups pet!!", Text("TextCanvas/TotalPupsText"));
        PupInfoManager info = Find<PupInfoManager>();
        info.CiscoPanel();
        Run(0.2f);
        Assert.Equal(("name:  cisco", "breed:  rottweiler mix"), (Text("InfoPanel/NameText"), Text("InfoPanel/BreedText")));
        Assert.StartsWith("thunderstorm", Text("InfoPanel/FactText"));
        // Cisco's panel uses entry 5 of the image list and adds a Screen overlay, which closing
        // the panel removes along with the panel.
        Assert.Same(info.pupImages[5], info.GetComponent<Image>().sprite);
        Assert.NotNull(Find("TextCanvas/Screen"));
        Find<PanelController>().ClosePanel();
        Run(0.1f);
        Assert.Null(Find("InfoPanel"));
        Assert.Null(Find("TextCanvas/Screen"));
    }

    [Fact]
    public void EveryPupPetGivesTheRainbowCount()
    {
        TitleShades.musicPlaying = true;
        // Every public field of DogManager is set to 1 through reflection, so the gallery sees
        // every pup petted and switches to the rainbow-tagged full count with an extra exclamation
        // mark and no leading space.
        foreach (var field in typeof(DogManager).GetFields()) field.SetValue(null, 1);
        Load("GALLERY");
        Assert.Equal("<w><c=rainbow>52/52 total pups pet!!!", Text("TextCanvas/TotalPupsText"));
    }
}
