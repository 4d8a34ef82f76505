/*
 * Plays rounds of the FLOW2 scene, covering the countdown, petting, chatting, doors and the pause
 * menu. Most tests begin with StartRound, aim with Turn and act with Press, then advance time with
 * Run and check the shared static counters, texts, scene and time scale. Timings matter: the ready
 * intro holds the count and blocks pausing for a little over four seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RoundTests : GameTest
{
    [Fact]
    public void CountStartsAfterTheIntroTextAndRunsOutToGameOver()
    {
        Load("FLOW2");
        Assert.Equal("<c=white><j=default>ready??", Text("TextCanvas/CountdownText"));
        // Four seconds into the intro the count has not begun, still sits at the full 120 and
        // pausing is still blocked.
        Run(4);
        Assert.False(Countdown.Waited || PausePanel.CanPause);
        Assert.Equal(120f, Countdown.CDNumber);
        Run(1.2f);
        Assert.True(PausePanel.CanPause);
        // Once running, the count has lost roughly a second, somewhere between 0.5 and 1.5.
        Assert.InRange(Countdown.CDNumber, 118.5f, 119.5f);
        // Just above zero, so the next 0.2 s runs the clock out; with no pups pet the round ends
        // with the no-pup message, petting disabled and the game-over sound.
        Countdown.CDNumber = 0.1f;
        Run(0.2f);
        Assert.Equal("<j=convo>you didn't<br>pet a pup!!", Text("TextCanvas/YouPetPup"));
        Assert.False(InteractScript.CanPet);
        Assert.True(Playing("GameOver"));
        Run(4);
        Assert.Equal("GAMEOVER", Host.Scene);
        // Four seconds later the game-over scene is loaded and the time scale is back at 1.
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void PettingAPupInReachAddsTimeAndRecordsTheDog()
    {
        StartRound();
        // From the start, a 45-degree turn aims at Bo and a -45-degree turn aims at Buddy.
        Turn(45);
        Press(KeyCode.Mouse0);
        // The pet is written to PlayerPrefs at once, not at the end of the round.
        Assert.Equal((1, 1, 1), (DogManager.Bo, PlayerPrefs.GetInt("Bo"), InteractScript.AllTimePupsPet));
        Assert.Equal((true, false), (Playing("Victory"), Playing("Jam1")));
        float before = Countdown.CDNumber;
        Run(0.6f);
        // A pet adds 30 seconds, so after 0.6 s the count sits between 29 and 30 above its earlier
        // value.
        Assert.InRange(Countdown.CDNumber, before + 29, before + 30);
        Countdown first = Find<Countdown>();
        Run(2.5f);
        // A new Countdown object means the ready intro has started over.
        Assert.NotSame(first, Find<Countdown>());
        Assert.Equal("<c=white><j=default>ready??", Text("TextCanvas/CountdownText"));
        Run(1.5f);
        Assert.False(Find("Canvas/Shutter1").GetComponent<RawImage>().enabled);
        // Exactly 30 above means the count stood still through the replayed intro.
        Assert.Equal(before + 30, Countdown.CDNumber);
        Run(2.5f);
        // After 2.5 s more it is running again and has dropped by less than a second.
        Assert.InRange(Countdown.CDNumber, before + 29, before + 29.9f);
        Assert.Equal("pups pet: 1", Text("TextCanvasFront/PupsUPet"));
        DogPortraits portraits = Find<DogPortraits>();
        // The first pup pet puts the first portrait on the portrait image.
        Assert.Same(portraits.portraits[0], portraits.GetComponent<Image>().sprite);
        Press(KeyCode.Escape);
        Assert.True(PausePanel.paused);
    }

    [Fact]
    public void PettingWithSoundOffPlaysNoVictory()
    {
        TitleShades.OptionsSound = 1;
        StartRound();
        Turn(-45);
        Press(KeyCode.Mouse0);
        Assert.Equal(1, DogManager.Buddy);
        Assert.False(Playing("Victory"));
    }

    [Fact]
    public void APupOutOfReachIsNotPetted()
    {
        StartRound();
        // One unit along -x from the start, so at the same 45-degree turn Bo is out of reach.
        Find("Player").transform.position = new Vector3(1, 1.5f, -4);
        Turn(45);
        Press(KeyCode.Mouse0);
        Assert.Equal((0, 0), (DogManager.Bo, InteractScript.AllTimePupsPet));
    }

    [Fact]
    public void APartygoerChatsOnceAtATime()
    {
        StartRound();
        Press(KeyCode.Mouse0);
        Assert.True(Male7.IsChatting);
        string said = Text("Partygoer/Speech");
        // A click during a chat is ignored: the speech stays the same and each talk counter stays
        // at 1.
        Press(KeyCode.Mouse0);
        Assert.Equal((1, 1), (InteractScript.TalkedTo, InteractScript.AllTimeTalkedTo));
        Assert.Equal(said, Text("Partygoer/Speech"));
        Run(2);
        // Two seconds on, the chat ends and the speech text is reset to just the tag.
        Assert.Equal("<w>", Text("Partygoer/Speech"));
        Assert.False(Male7.IsChatting);
    }

    [Fact]
    public void ADoorOpensTowardTheSideThePlayerStandsOn()
    {
        StartRound();
        Turn(90);
        Press(KeyCode.Mouse0);
        Run(3);
        Assert.Equal(1, InteractScript.RoomsExplored);
        // From the start the door swings so its forward points along -x; from one unit further
        // along -z it swings the other way, compared to one decimal.
        Assert.Equal(-1, Find("Door").transform.forward.x, 1);

        Host.Reset();
        StartRound();
        Find("Player").transform.position = new Vector3(2, 1.5f, -5);
        Turn(90);
        Press(KeyCode.Mouse0);
        Run(3);
        Assert.Equal(1, Find("Door").transform.forward.x, 1);
    }

    [Fact]
    public void EscapePausesOnlyOnceTheRoundAllowsIt()
    {
        Load("FLOW2");
        // Escape does nothing during the intro; after 4.5 s the same key pauses.
        Press(KeyCode.Escape);
        Assert.False(PausePanel.paused);
        Run(4.5f);
        Press(KeyCode.Escape);
        Assert.True(PausePanel.paused);
        Assert.NotNull(Find("Canvas/OptionsPanel"));
        Assert.Equal((CursorLockMode.None, true, 0f), (Cursor.lockState, Cursor.visible, Time.timeScale));
        float count = Countdown.CDNumber;
        Run(1);
        // With the time scale at 0, the count does not move while paused.
        Assert.Equal(count, Countdown.CDNumber);
        Press(KeyCode.Escape);
        Assert.Null(Find("Canvas/OptionsPanel"));
        Assert.Equal((CursorLockMode.Locked, false, 1f), (Cursor.lockState, Cursor.visible, Time.timeScale));
    }

    [Fact]
    public void RestartFromPauseReloadsAFreshRound()
    {
        StartRound();
        Countdown.PupsPet = 2;
        Press(KeyCode.Escape);
        Countdown first = Find<Countdown>();
        Find<PausePanel>().RestartLevel();
        Run(1);
        Assert.Equal("FLOW2", Host.Scene);
        Assert.NotSame(first, Find<Countdown>());
        // The reload resets the count, the pup tally and the time scale that pausing set to 0.
        Assert.Equal((120f, 0, 1f), (Countdown.CDNumber, Countdown.PupsPet, Time.timeScale));
    }

    [Fact]
    public void BackToTitleFromPauseStopsTheMusic()
    {
        StartRound();
        Press(KeyCode.Escape);
        Find<PausePanel>().BackToTitle();
        Run(1);
        Assert.Equal("TITLE", Host.Scene);
        // Leaving from pause also puts the time scale back to 1.
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Playing("Jam1"));
    }
}
