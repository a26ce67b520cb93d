// One test a job of ../shared/JOBS.md, played through the example's GamePlay scene, then the rules the jobs rest on.
// The engine's state is static: the tests run one at a time, each from empty PlayerPrefs.
using System;
using System.IO;
using AssemblyCSharp;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    /// <summary>
    /// Collects everything written to the console, where Debug.Log lines land, so tests can look
    /// for ad requests, sounds and links.
    /// </summary>
    readonly StringWriter log = new StringWriter();

    // Opens the scene as a new player with these saved keys, and runs its first frame.
    void Open(params (string key, int value)[] saved)
    {
        Console.SetOut(log);
        // Clears only the values in memory; PlayerPrefs.txt is read once, at first use, and keeps
        // an earlier test's values until the next Save writes over it.
        PlayerPrefs.DeleteAll();
        // A static field survives Load, so it is reset here for the scene to open on the menu
        // rather than the level panel.
        GUIManager.islevelselection = false;
        foreach ((string key, int value) in saved)
        {
            PlayerPrefs.SetInt(key, value);
        }
        GamePlayScene.Load("GamePlay");
        // The empty step runs the first frame, which calls each active script's Start.
        Play("");
    }

    static void Play(params string[] lines)
    {
        foreach (string line in lines)
        {
            Assert.DoesNotContain("no such step", GamePlayScene.Step(line));
        }
    }

    static GameObject Object(string name)
    {
        // Gives null for an unknown name, so Shown then throws rather than reporting false.
        return GamePlayScene.placeholders.Find(p => p.name == name);
    }

    static bool Shown(string name)
    {
        return Object(name).activeSelf;
    }

    static string Text(string name)
    {
        return GamePlayScene.texts.Find(t => t.name == name).text;
    }

    static GameManager.MainStates State
    {
        get { return GameManager.Instance.mainstate; }
    }

    // Opens the scene and starts this level; the race is on when it returns.
    void Race(int level)
    {
        Open();
        // Loading lasts five seconds of game time; the countdown test below finds the state still
        // MENU after 4.9 s.
        Play("level" + level, "wait 5");
        Assert.Equal(GameManager.MainStates.GAME, State);
    }

    [Fact]
    public void OpeningShowsTheMenuWithSavedProgress()
    {
        // LevelLOcked1 = 2 leaves level3lock up, LevelLOcked = 14 opens levels 13 and 14 but not
        // 15, and LockLevel = 3 opens cars 2 and 3 but not 4 and 5.
        Open(("LevelLOcked1", 2), ("LevelLOcked", 14), ("LockLevel", 3), ("SelectedPlayerCar", 3), ("totalscore", 500));
        Assert.Equal(GameManager.MainStates.MENU, State);
        Assert.True(Shown("jeepmenu") && Shown("mainMenuObj") && Shown("grageCarsArray[2]"));
        Assert.False(Shown("level2lock") || Shown("level13lock") || Shown("level14lock") || Shown("lock2") || Shown("lock3"));
        Assert.True(Shown("level3lock") && Shown("level12lock") && Shown("level15lock") && Shown("lock4") && Shown("lock5"));
        Assert.True(Shown("playlock[0]") && Shown("playlock[1]"));
        Assert.False(Shown("playlock[2]"));
        Assert.Equal("500 $", Text("totalslevel"));
    }

    [Fact]
    public void OpeningAfterAFinishedLevelShowsTheLevelPanel()
    {
        Open();
        // Set between two loads, as after a finished level, so the second load opens on the level
        // panel.
        GUIManager.islevelselection = true;
        GamePlayScene.Load("GamePlay");
        Play("");
        Assert.Equal(GameManager.MainStates.LEVELS, State);
        Assert.True(Shown("levelpannel") && Shown("levelsObj"));
        Assert.False(Shown("jeepmenu"));
    }

    [Fact]
    public void OpeningWithARestartStartsTheSavedLevelAndCar()
    {
        // A pending restart starts level 7 with car 5 at once; the arrays are zero-based, so
        // levelsArrayo[6] and selection[4] show, and the flag is cleared to 0.
        Open(("onrestart1", 1), ("Selectedlevels", 7), ("SelectedPlayerCar", 5));
        Play("wait 5");
        Assert.Equal(GameManager.MainStates.GAME, State);
        Assert.True(Shown("levelsArrayo[6]") && Shown("selection[4]"));
        Assert.Equal(7, PlayerPrefs.GetInt("Selectedlevels"));
        Assert.Equal(0, PlayerPrefs.GetInt("onrestart1"));
    }

    [Fact]
    public void ChoosingACarMovesThroughTheGarageAndSavesTheChoice()
    {
        Open();
        Assert.False(Shown("previousButton"));
        // Car numbers start at 1 and the arrays at 0: two Nexts from car 1 give car 3 and
        // grageCarsArray[2]; at car 5, the last, Next hides.
        Play("Next", "Next");
        Assert.True(Shown("grageCarsArray[2]") && Shown("previousButton") && Shown("nextButton"));
        Assert.False(Shown("grageCarsArray[1]"));
        Assert.Equal(3, PlayerPrefs.GetInt("SelectedPlayerCar"));
        Play("Next", "Next", "Next");
        Assert.Equal(5, PlayerPrefs.GetInt("SelectedPlayerCar"));
        Assert.False(Shown("nextButton"));
        Play("Previous");
        Assert.True(Shown("grageCarsArray[3]"));
        Assert.False(Shown("grageCarsArray[4]"));
        Assert.Equal(4, PlayerPrefs.GetInt("SelectedPlayerCar"));
        Open(("SelectedPlayerCar", 5));
        Assert.True(Shown("grageCarsArray[4]") && Shown("previousButton"));
        Assert.False(Shown("nextButton"));
    }

    [Fact]
    public void BuyingACarSpendsItsPointsOrSaysThereAreTooFew()
    {
        // With 4000 points the first purchase leaves 0, so the next car can't be paid for.
        Open(("totalscore", 4000));
        Play("jeep2lock");
        Assert.False(Shown("lock2"));
        Assert.True(Shown("playlock[0]"));
        Assert.Equal(0, PlayerPrefs.GetInt("totalscore"));
        Assert.Equal(2, PlayerPrefs.GetInt("LockLevel"));
        Assert.Equal("0 $", Text("totalslevel"));
        Play("jeep3lock");
        Assert.True(Shown("notenoughpoints") && Shown("lock3"));
        Play("ok");
        Assert.False(Shown("notenoughpoints"));
    }

    [Fact]
    public void MenusAndTheBackKeyMoveBetweenPanels()
    {
        Open();
        Play("OnPlay");
        Assert.Equal(GameManager.MainStates.LEVELS, State);
        Assert.True(Shown("levelsObj"));
        Play("levelpannels");
        Assert.True(Shown("levelpannel"));
        Assert.False(Shown("jeepmenu"));
        Play("levebackToselection");
        Assert.True(Shown("jeepmenu"));
        Assert.False(Shown("levelpannel"));
        // Escape goes back a panel: from the garage to the main menu, and from how-to-play two
        // presses reach the quit question.
        Play("esc");
        Assert.True(Shown("mainMenuObj"));
        Play("OnHowToPlay");
        Assert.True(Shown("howToPlayObj"));
        Play("esc", "esc");
        Assert.Equal(GameManager.MainStates.QUIT, State);
        Play("esc", "selectionbacktomenue");
        Assert.Equal(GameManager.MainStates.MENU, State);
        Assert.False(Shown("jeepmenu") || Shown("quitObj"));
        // Shown by hand so that oknetwoking has a panel to hide.
        Object("internetnotworking").SetActive(true);
        Play("oknetwoking");
        Assert.False(Shown("internetnotworking"));
    }

    [Fact]
    public void StartingALevelLoadsThenRacesWithCountdownAndOpponents()
    {
        Open();
        Play("level6");
        Assert.Contains("ShowInterstitial", log.ToString());
        Assert.True(Shown("isloading") && Shown("Loadingnew") && Shown("level6to10"));
        Play("wait 4.9");
        Assert.Equal(GameManager.MainStates.MENU, State);
        Play("wait 0.1");
        Assert.Equal(GameManager.MainStates.GAME, State);
        Assert.Contains("AudioSource s1[2] plays", log.ToString());
        Assert.True(Shown("gameHUDObj") && Shown("levelsArrayo[5]"));
        Assert.False(Shown("isloading") || Shown("Loadingnew") || Shown("grageCarsArray[0]") || Shown("opponentcars[0]"));
        // Level 6 allows 130 s, so 02:09 means the clock has already begun to fall.
        Assert.Equal("02:09", Text("timer"));
        string countdown = Text("starttime");
        // Each pass plays one frame and adds starttime's text only when it changes, so a value
        // shown over many frames counts once; the loop ends when the text is cleared.
        for (string shown = countdown; shown != ""; shown = Text("starttime"))
        {
            if (!countdown.EndsWith(shown))
            {
                countdown += " " + shown;
            }
            Play("");
        }
        Assert.Equal("03 02 01 GO", countdown);
        Assert.True(Shown("opponentcars[0]") && Shown("opponentcars[1]") && Shown("GamePlayObjects"));
    }

    [Fact]
    public void EachLevelHasItsTimeLimit()
    {
        // Seconds allowed for levels 1 to 15, read as limits[level - 1].
        int[] limits = { 120, 120, 120, 120, 150, 130, 160, 160, 160, 170, 250, 250, 250, 250, 250 };
        for (int level = 1; level <= 15; level++)
        {
            Race(level);
            // Compared within 0.1 s, since the clock may already have moved after the load.
            Assert.Equal(limits[level - 1], GUIManager.Instance.time, 0.1);
            // The level6to10 object is expected for every level from 6 on, 11 to 15 included.
            Assert.Equal(level >= 6, Shown("level6to10"));
        }
    }

    [Fact]
    public void TheRaceClockEndsTheGameAtZero()
    {
        Race(1);
        // Shown by hand to check that game over hides it.
        Object("continuebuttonon").SetActive(true);
        // Level 1 allows 120 s: after 60 s of race the clock reads 00:59, and the next 60 s run it
        // out.
        Play("wait 60");
        Assert.Equal("00:59", Text("timer"));
        Play("wait 60");
        Assert.Equal(GameManager.MainStates.GAMEOVER, State);
        Assert.True(Shown("gameOverObj"));
        Assert.False(Shown("continuebuttonon"));
        Assert.Contains("FailAd", log.ToString());
        // Game over sets timeScale to 0, so later waits advance no game time.
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void PauseStopsTheRaceAndResumeGoesOn()
    {
        Race(2);
        // While paused the clock stays at 01:59 over three seconds; it then falls one second for
        // each second of resumed play.
        Play("OnPause", "wait 3");
        Assert.Equal(GameManager.MainStates.PAUSE, State);
        Assert.True(Shown("pauseObj") && AudioListener.pause);
        Assert.Contains("PauseAd", log.ToString());
        Assert.Equal("01:59", Text("timer"));
        Play("OnResume", "wait 1");
        Assert.Equal(GameManager.MainStates.GAME, State);
        Assert.False(AudioListener.pause);
        Assert.Equal("01:58", Text("timer"));
        // Escape toggles the pause: two presses pause and resume, one press pauses again.
        Play("esc", "esc", "wait 1");
        Assert.True(Shown("gameHUDObj"));
        Assert.Equal("01:57", Text("timer"));
        Play("esc", "wait 1");
        Assert.True(Shown("pauseObj") && AudioListener.pause);
    }

    [Fact]
    public void FinishingALevelScoresAndUnlocksTheNext()
    {
        Race(4);
        // Finishing shows the fireworks and finish cameras at once and the complete screen 2 s
        // later, with 300 points saved and written to the file.
        Play("levelcomplwtwspeeb");
        Assert.True(Shown("Firwork") && Shown("camcomplete") && Shown("camcomplete5"));
        Assert.False(Shown("allcames[0]") || Shown("GamePlayObjects"));
        Play("wait 2");
        Assert.Equal(GameManager.MainStates.LEVELCOMPLETE, State);
        Assert.True(Shown("levelCompleteObj"));
        Assert.Contains("CompleteAd", log.ToString());
        Assert.Equal(300, PlayerPrefs.GetInt("totalscore"));
        Assert.Equal("300", Text("Bestscore"));
        Assert.Equal(5, PlayerPrefs.GetInt("LevelLOcked4"));
        Assert.Contains("totalscore=300", File.ReadAllText("PlayerPrefs.txt"));
        // A best score above this level's 300 must stay as it is.
        PlayerPrefs.SetInt("scorepref", 600);
        Play("NextLevelplay", "level5", "wait 5", "levelcomplwtwspeeb", "wait 2");
        Assert.Equal("600", Text("Bestscore"));
        Assert.Equal(600, PlayerPrefs.GetInt("scorepref"));
    }

    [Fact]
    public void FinishingTheLastLevelReloadsToTheLevelPanel()
    {
        Race(15);
        Play("levelcomplwtwspeeb", "wait 2");
        Assert.Equal(GameManager.MainStates.LEVELS, State);
        Assert.True(Shown("levelpannel") && Shown("levelsObj"));
        Assert.Equal("300 $", Text("totalslevel"));
    }

    [Fact]
    public void NextLevelReloadsToTheLevelPanelWithTheLevelOpen()
    {
        Race(12);
        // Finishing level 12 and pressing NextLevelplay reloads to the panel with level 13 open
        // and 14 still locked.
        Play("levelcomplwtwspeeb", "wait 2", "NextLevelplay");
        Assert.Equal(GameManager.MainStates.LEVELS, State);
        Assert.True(Shown("levelpannel"));
        Assert.False(Shown("level13lock"));
        Assert.True(Shown("level14lock"));
        Assert.Equal(1f, Time.timeScale);
        // Press calls level14 even though its lock shows; after these finishes both level14lock
        // and level15lock are hidden.
        Play("level14", "wait 5", "levelcomplwtwspeeb", "wait 2", "NextLevelplay", "level12", "wait 5", "levelcomplwtwspeeb", "wait 2", "NextLevelplay");
        Assert.False(Shown("level14lock") || Shown("level15lock"));
    }

    [Fact]
    public void RestartStartsTheSameLevelWithTheSameCar()
    {
        Open();
        // Next picks car 2 and the level is 9, so the restart brings back selection[1] and
        // levelsArrayo[8], with the clock full again at 160 s, shown as 02:39.
        Play("Next", "level9", "wait 5", "wait 10", "OnRestart", "wait 0.4");
        Assert.True(Shown("gameHUDObj"));
        // The loading screen appears half a second after OnRestart.
        Play("wait 0.1");
        Assert.True(Shown("isloading"));
        Assert.False(Shown("gameHUDObj"));
        Play("wait 5");
        Assert.Equal(GameManager.MainStates.GAME, State);
        Assert.True(Shown("levelsArrayo[8]") && Shown("selection[1]"));
        Assert.Equal("02:39", Text("timer"));
    }

    [Fact]
    public void BackToTheMenuLoadsThenReloadsTheMainMenu()
    {
        Race(3);
        Play("OnPause", "OnMenu");
        Assert.True(Shown("isloading") && Shown("mainmenuecam"));
        Assert.Contains("ShowInterstitial", log.ToString());
        // OnMenu sets timeScale back to 1, so the four-second load runs.
        Assert.Equal(1f, Time.timeScale);
        Play("wait 4");
        Assert.Equal(GameManager.MainStates.MENU, State);
        Assert.True(Shown("jeepmenu") && Shown("mainMenuObj"));
        Assert.False(Shown("isloading") || Shown("levelsArrayo[2]"));
    }

    [Fact]
    public void ContinuingAfterGameOverPutsTheCarBackAndRacesOn()
    {
        Race(5);
        Vector3 start = GUIManager.Instance.playerCar.position;
        // Moves the car away by hand; continuing must return it to the position that
        // Colliderrrrrover.Start recorded.
        GUIManager.Instance.playerCar.position = new Vector3(40, -10, 300);
        Play("wait 3", "Gameover");
        Assert.Equal(GameManager.MainStates.GAMEOVER, State);
        Assert.True(Shown("gameOverObj"));
        Assert.Contains("FailAd", log.ToString());
        Play("contin");
        Assert.False(Shown("opponentcars[0]") || Shown("opponentcars[1]"));
        // Vector3 has no Equals of its own here, so this compares x, y and z exactly.
        Assert.Equal(start, GUIManager.Instance.playerCar.position);
        Assert.True(AudioListener.pause);
        // After continuing, sound and opponents wait out another five seconds before the race goes
        // on.
        Play("wait 5");
        Assert.Equal(GameManager.MainStates.GAME, State);
        Assert.True(Shown("opponentcars[0]") && Shown("opponentcars[1]") && Shown("gameHUDObj"));
        Assert.False(AudioListener.pause);
    }

    [Fact]
    public void RewardedVideosAreAskedForAndScoreadsAddsToTheLevelScore()
    {
        Open();
        Play("rewardedvideo", "Rewardedvideopp", "REwardedvideo", "Scoreads");
        // Splitting on the text gives one more piece than it has occurrences: three rewarded
        // requests from four steps.
        Assert.Equal(3, log.ToString().Split("ShowRewardedUnityAppLovin").Length - 1);
        Assert.Equal(300f, StaticClass.score);
    }

    [Fact]
    public void NoAdIsAskedForOnceTheAdsAreRemoved()
    {
        Open(("removeads", 1));
        // With removeads = 1, AdsManager.Ask writes nothing, so no log line names AdsManager
        // across pause, game over, rewarded video, menu and quit.
        Play("level1", "wait 5", "OnPause", "OnResume", "Gameover", "rewardedvideo", "OnMenu", "wait 4", "OnQuit");
        Assert.Equal(GameManager.MainStates.QUIT, State);
        Assert.DoesNotContain("AdsManager", log.ToString());
    }

    [Fact]
    public void LinksOpenTheStorePageAndTheOtherGames()
    {
        Open();
        Play("Rate", "Boatgame", "Carstunt");
        Assert.Contains("Application.OpenURL(\"https://play.google.com/store/apps/details?id=com.example.stunt.bike\")", log.ToString());
        Assert.Equal(3, log.ToString().Split("Application.OpenURL(").Length - 1);
    }

    [Fact]
    public void QuittingAsksThenQuitsWithProgressSaved()
    {
        Open(("totalscore", 1234));
        Play("OnQuit");
        Assert.Equal(GameManager.MainStates.QUIT, State);
        Assert.True(Shown("quitObj"));
        // Asking to quit requests the StartApp ad; No goes back to the main menu.
        Assert.Contains("ShowStartApp", log.ToString());
        Play("No");
        Assert.True(Shown("mainMenuObj"));
        Assert.False(Shown("quitObj"));
        bool quit = false;
        Action quitting = () => quit = true;
        // The quitting event is static, so the handler is removed again and can't fire in a later
        // test.
        Application.quitting += quitting;
        Play("esc", "Yes");
        Application.quitting -= quitting;
        Assert.True(quit);
        Assert.Contains("totalscore=1234", File.ReadAllText("PlayerPrefs.txt"));
    }

    [Fact]
    public void TimePanelCloses()
    {
        Open();
        // Shown by hand so that timechk has a panel to close.
        Object("timepanel").SetActive(true);
        Play("timechk");
        Assert.False(Shown("timepanel"));
    }

    [Fact]
    public void PlayerNameIsRestoredSavedAndGatesNext()
    {
        // Unlike the other tests, this one sets a saved name and loads without Open, so the
        // console isn't captured and islevelselection is not reset.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetString("name1", "Ann");
        GamePlayScene.Load("GamePlay");
        Play("");
        Assert.True(Shown("nxt1"));
        // nxt1 hides for a one-letter name and shows again for two letters; a cleared name is
        // saved as empty at once.
        Play("type a");
        Assert.False(Shown("nxt1"));
        Play("type ab");
        Assert.True(Shown("nxt1"));
        Play("type");
        Assert.False(Shown("nxt1"));
        Assert.Equal("", PlayerPrefs.GetString("name1"));
        // next saves the typed name and moves from the name input to texttt.
        Play("type Bo", "next");
        Assert.Equal("Bo", PlayerPrefs.GetString("name1"));
        Assert.True(Shown("texttt"));
        Assert.False(Shown("userinputzz"));
        Object("userinputz").SetActive(true);
        Play("back");
        Assert.True(Shown("levelz"));
        Assert.False(Shown("userinputz"));
    }

    [Fact]
    public void TimeStringIsMinutesAndSeconds()
    {
        Open();
        Assert.Equal("02:05", ScoreManager.Instance.GetTimeString(125));
        Assert.Equal("00:00", ScoreManager.Instance.GetTimeString(0));
    }
}
