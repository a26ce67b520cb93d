using AssemblyCSharp;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class GUIManager : MonoBehaviour
{
    static GUIManager instance;
    public static GUIManager Instance { get { return instance; } }

    // States
    public GameObject mainMenuObj;
    public GameObject Loadingnew;
    public GameObject gameHUDObj;
    public GameObject levelsObj;
    public GameObject pauseObj;
    public GameObject gameOverObj;
    public GameObject levelCompleteObj;
    public GameObject howToPlayObj;
    public GameObject quitObj;
    public GameObject[] grageCarsArray;
    public GameObject[] levelsArray;
    public GameObject[] levelsArrayo;
    public GameObject[] targetArray;
    public GameObject[] selection;
    public GameObject[] camsel;
    public GameObject[] playlock;
    public GameObject[] playselection;
    public GameObject[] playbuttontest;
    public int JeepButtonCounter = 1;
    public int LevelButtonCounter = 1;
    public bool isNext;
    public bool isNextlevel;
    public bool isNotDisableFunction;
    public GameObject nextButton;    // Next Car
    public GameObject previousButton;// Prev Car
    public GameObject levelpannel;
    public GameObject jeepmenu;
    public GameObject mainmenuecam;
    public GameObject RcciCanvas;
    public int levels = 1;
    public GameObject level2lock;
    public GameObject level3lock;
    public GameObject level4lock;
    public GameObject level5lock;
    public GameObject level6lock;
    public GameObject level7lock;
    public GameObject level8lock;
    public GameObject level9lock;
    public GameObject level10lock;
    public GameObject level11lock;
    public GameObject level12lock;
    public GameObject level13lock;
    public GameObject level14lock;
    public GameObject level15lock;
    public Text levelnum;
    public GameObject lock2;
    public GameObject lock3;
    public GameObject lock4;
    public GameObject lock5;
    public GameObject lock6;
    public GameObject Player;
    public Transform playerCar;
    public GameObject notenoughpoints;
    public Text timer;
    public Text nameui;
    public float time;
    public GameObject isloading;
    public int levelss;
    public static bool islevelselection;
    public Text youLose;
    public GameObject screendamage;
    public GameObject AnimSetBost;
    public Animator anim;
    public GameObject pannell;
    public static Vector3 carpo;
    public GameObject playerpos;
    public RCC_CarControllerV3 carset;
    public GameObject[] allcames;
    public GameObject camcomplete;
    public GameObject camcomplete2;
    public GameObject camcomplete3;
    public GameObject camcomplete4;
    public GameObject camcomplete5;
    public bool iscompletetest;
    public GameObject Firwork;
    public GameObject GamePlayObjects;
    public Text starttime;
    public GameObject[] opponentcars;
    public bool isstarttime;
    public static bool isadmrevideo;
    public GameObject continuebuttonon;
	public Text levelcomtext;
   
	// Timming
    public float Starttime = 3; //3 seconds to start the race 
 
    public bool isscoreadd;
   
	 public bool iscomplete=true;
    public bool isgameover = true;
	  public GameObject level1to8;
    public GameObject level9t015;
	public GameObject level6to10;
	public GameObject timepanel;
    #region Singleton

    void Awake()
    {
		Changecam.Instance.camIndex=0;
        instance = this;
    }

    #endregion

    void Start()
    {
        if (islevelselection)
        {
            levelpannel.SetActive(true);
            GameManager.Instance.mainstate = GameManager.MainStates.LEVELS;
            jeepmenu.SetActive(false);
        }
        else
        {
            GameManager.Instance.mainstate = GameManager.MainStates.MENU;
            gameHUDObj.SetActive(false);
            levelpannel.SetActive(false);
            jeepmenu.SetActive(true);
        }

        if (PlayerPrefs.GetInt("removeads", 0) == 1)
        {
        }
        if (PlayerPrefs.GetInt("LevelsCompleted", 0) >= 20)
        {
        }

        StaticClass.score = 0;
        Time.timeScale = 1f;




        PlayerPrefs.SetInt("level", levels);
        if (PlayerPrefs.GetInt("onrestart1", 0) == 1)
        {
            Debug.Log("Levelselected" + PlayerPrefs.GetInt("Selectedlevels"));
            levels = PlayerPrefs.GetInt("Selectedlevels");
            JeepButtonCounter = PlayerPrefs.GetInt("SelectedPlayerCar");
            grageCarsArray[JeepButtonCounter - 1].SetActive(true);
            StartLevel();
            PlayerPrefs.SetInt("onrestart1", 0);
        }

        if (PlayerPrefs.GetInt("LevelLOcked1", 1) >= 2)
        {
            level2lock.SetActive(false);
           
        }
        if (PlayerPrefs.GetInt("LevelLOcked2", 1) >= 3)
        {

            level3lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LevelLOcked3", 1) >= 4)
        {

            level4lock.SetActive(false);

        }
        if (PlayerPrefs.GetInt("LevelLOcked4", 1) >= 5)
        {
            level5lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LevelLOcked5", 1) >= 6)
        {

            level6lock.SetActive(false);

        }
        if (PlayerPrefs.GetInt("LevelLOcked6", 1) >= 7)
        {
            level7lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LevelLOcked7", 1) >= 8)
        {

            level8lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LevelLOcked8", 1) >= 9)
        {

            level9lock.SetActive(false);

        }
        if (PlayerPrefs.GetInt("LevelLOcked9", 1) >= 10)
        {
            level10lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LevelLOcked10", 1) >= 11)
        {

            level11lock.SetActive(false);

        }
        if (PlayerPrefs.GetInt("LevelLOcked11", 1) >= 12)
        {
            level12lock.SetActive(false);

        }
        if (PlayerPrefs.GetInt("LevelLOcked", 1) >= 13)
        {
            level13lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LevelLOcked", 1) >= 14)
        {
            level14lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LevelLOcked", 1) >= 15)
        {
            level15lock.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LockLevel", 1) >= 2)
        {
            lock2.SetActive(false);
            playlock[0].SetActive(true);
        }
        if (PlayerPrefs.GetInt("LockLevel", 1) >= 3)
        {
            playlock[1].SetActive(true);
            lock3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LockLevel", 1) >= 4)
        {
            playlock[2].SetActive(true);
            lock4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LockLevel", 1) >= 5)
        {
            playlock[3].SetActive(true);
            lock5.SetActive(false);
        }

        if (PlayerPrefs.HasKey("SelectedPlayerCar"))
        {
            JeepButtonCounter = PlayerPrefs.GetInt("SelectedPlayerCar");
            grageCarsArray[JeepButtonCounter - 1].SetActive(true);
        }
        else
        {
            JeepButtonCounter = 1;
            grageCarsArray[JeepButtonCounter - 1].SetActive(true);
        }
        isNotDisableFunction = false;
        Invoke("delayfcu", 1f);
    }

    public void levebackToselection()
    {
        levelpannel.SetActive(false);
        jeepmenu.SetActive(true);
    }
    public GameObject internetnotworking;
    public void oknetwoking()
    {
        internetnotworking.SetActive(false);
    }
    // Back To Menu
    public void selectionbacktomenue()
    {
        jeepmenu.SetActive(false);
        GameManager.Instance.mainstate = GameManager.MainStates.MENU;
    }
    public void jeep2lock()
    {

        if (ScoreManager.Instance.totalscore >= 4000)
        {
            lock2.SetActive(false);
            playlock[0].SetActive(true);
            ScoreManager.Instance.totalscore = ScoreManager.Instance.totalscore - 4000;
            PlayerPrefs.SetInt("totalscore", ScoreManager.Instance.totalscore);
            PlayerPrefs.SetInt("LockLevel", 2);
        }
        else
        {
            notenoughpoints.SetActive(true);
        }


    }
    public void jeep3lock()
    {
        if (ScoreManager.Instance.totalscore > 5000)
        {
            playlock[1].SetActive(true);
            lock3.SetActive(false);
            ScoreManager.Instance.totalscore = ScoreManager.Instance.totalscore - 5000;
            PlayerPrefs.SetInt("totalscore", ScoreManager.Instance.totalscore);
            PlayerPrefs.SetInt("LockLevel", 3);
        }
        else
        {
            notenoughpoints.SetActive(true);
        }

    }
    public void jeep4lock()
    {
        if (ScoreManager.Instance.totalscore > 6000)
        {
            playlock[2].SetActive(true);
            lock4.SetActive(false);
            ScoreManager.Instance.totalscore = ScoreManager.Instance.totalscore - 6000;
            PlayerPrefs.SetInt("totalscore", ScoreManager.Instance.totalscore);
            PlayerPrefs.SetInt("LockLevel", 4);
        }
        else
        {
            notenoughpoints.SetActive(true);
        }

    }
    public void jeep5lock()
    {
        if (ScoreManager.Instance.totalscore > 7000)
        {
            playlock[3].SetActive(true);
            lock5.SetActive(false);
            ScoreManager.Instance.totalscore = ScoreManager.Instance.totalscore - 7000;
            PlayerPrefs.SetInt("totalscore", ScoreManager.Instance.totalscore);
            PlayerPrefs.SetInt("LockLevel", 5);
        }
        else
        {
            notenoughpoints.SetActive(true);
        }

    }
    public void ok()
    {
        notenoughpoints.SetActive(false);
    }

    public void OnHowToPlay()
    {
        GameManager.Instance.mainstate = GameManager.MainStates.HOWTOPLAY;
    }
    public void OnSharepolice()
    {
    }
    public void Rate()
    {
#if UNITY_ANDROID
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.stunt.bike");
#endif

    }
    public void Boatgame()
    {
#if UNITY_ANDROID
        Application.OpenURL("");
#endif
#if UNITY_IOS
		Application.OpenURL ("");
#endif
    }
    public void Carstunt()
    {
#if UNITY_ANDROID
        Application.OpenURL("");
#endif
#if UNITY_IOS
		Application.OpenURL ("");
#endif
    }
    public void OnQuit()
    {
        GameManager.Instance.mainstate = GameManager.MainStates.QUIT;
    }
    public void Yes()
    {
        Application.Quit();
    }
    public void No()
    {
        GameManager.Instance.mainstate = GameManager.MainStates.MENU;
    }
    public void OnResume()
    {
        Time.timeScale = 1;
        GameManager.Instance.mainstate = GameManager.MainStates.GAME;
        SoundManager.Instance.soundState = 1;
    }

    public void OnPause()
    {
        GameManager.Instance.mainstate = GameManager.MainStates.PAUSE;
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.PauseAd_Unity_Heyzapp_admob_applovin_Startapp();
        }
        Invoke("Ontimeinvoke", 0);
    }


    public void Ontimeinvoke()
    {
        Time.timeScale = 0;
    }

    public void OnMenuiop()
    {

        islevelselection = false;
        gameHUDObj.SetActive(false);

        gameOverObj.SetActive(false);
        levelCompleteObj.SetActive(false);
        pauseObj.SetActive(false);

        Time.timeScale = 1f;

        isloading.SetActive(false);
        Application.LoadLevel("GamePlay");
    }
    public void OnMenu()
    {

        Changecam.Instance.camIndex = 112;
        mainmenuecam.SetActive(true);

        gameHUDObj.SetActive(false);

        gameOverObj.SetActive(false);
        levelCompleteObj.SetActive(false);
        pauseObj.SetActive(false);
        GameManager.Instance.mainstate = GameManager.MainStates.MENU;
        Time.timeScale = 1f;
        isloading.SetActive(true);
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
        Invoke("OnMenuiop", 4);

    }
    public void delayfcu()
    {
        ScoreManager.Instance.totalslevel.text = ScoreManager.Instance.totalscore.ToString() + " $";
        ScoreManager.Instance.Bestscore1.text = ScoreManager.Instance.totalscore.ToString();
    }

    #region Static Score

    public void Scoreads()
    {
        StaticClass.score += 300;
    }
        #endregion

        #region Level Scores
    public void levelcomplwtwspeeb() {
		
   Firwork.SetActive(true);
   		
        iscompletetest = true;
		
		GamePlayObjects.SetActive(false);
		Changecam.Instance.camIndex=5;
		allcames[0].SetActive(false);
		allcames[1].SetActive(false);
		allcames[2].SetActive(false);
           camcomplete.SetActive(true);
        camcomplete2.SetActive(true);
        camcomplete3.SetActive(true);
        camcomplete4.SetActive(true);
        camcomplete5.SetActive(true);
        Invoke("levelcomplwtwspeebss",2);
    }
	public void   levelcomplwtwspeebss() {
		   iscompletetest=false;
        if (iscomplete)
        {
            levelss++;

            if (PlayerPrefs.GetInt("removeads", 0) == 0)
            {
               AdsManager.Instance.CompleteAd_Unity_Admob_Applovin_StartAppIntertitial();
            }
            iscomplete = false;
            Invoke("Ontimeinvoke", 0);
        }
        StaticClass.score += 300;
        ScoreManager.Instance.totalscore = ScoreManager.Instance.totalscore + (int)StaticClass.score;
        ScoreManager.Instance.score = PlayerPrefs.GetInt("scorepref");
        if (StaticClass.score > ScoreManager.Instance.score)
        {
            ScoreManager.Instance.Bestscore.text = ((int)StaticClass.score).ToString();
            PlayerPrefs.SetInt("scorepref", (int)StaticClass.score);
        }
        else
        {
            ScoreManager.Instance.Bestscore.text = ScoreManager.Instance.score.ToString();

        }

        PlayerPrefs.SetInt("totalscore", ScoreManager.Instance.totalscore);
        PlayerPrefs.Save();

        GameManager.Instance.mainstate = GameManager.MainStates.LEVELCOMPLETE;
        if (levels == 1)
        {
            PlayerPrefs.SetInt("LevelLOcked1", 2);
            PlayerPrefs.SetInt("Completedscore", PlayerPrefs.GetInt("Completedscore") + 1);
        }
        else if (levels == 2)
        {
            PlayerPrefs.SetInt("LevelLOcked2", 3);
            PlayerPrefs.SetInt("Completedscore", PlayerPrefs.GetInt("Completedscore") + 1);
        }
        else if (levels == 3)
        {
            PlayerPrefs.SetInt("LevelLOcked3", 4);
            PlayerPrefs.SetInt("Completedscore", PlayerPrefs.GetInt("Completedscore") + 1);
        }
        else if (levels == 4)
        {
            PlayerPrefs.SetInt("LevelLOcked4", 5);
            PlayerPrefs.SetInt("Completedscore", PlayerPrefs.GetInt("Completedscore") + 1);
        }
        else if (levels == 5)
        {
            PlayerPrefs.SetInt("LevelLOcked5", 6);
            PlayerPrefs.SetInt("Completedscore", PlayerPrefs.GetInt("Completedscore") + 1);
        }
        else if (levels == 6)
        {
            PlayerPrefs.SetInt("LevelLOcked6", 7);
            PlayerPrefs.SetInt("Completedscore", PlayerPrefs.GetInt("Completedscore") + 1);
        }
        else if (levels == 7)
        {
            PlayerPrefs.SetInt("LevelLOcked7", 8);
            PlayerPrefs.SetInt("Completedscore", PlayerPrefs.GetInt("Completedscore") + 1);
        }
        else if (levels == 8)
        {
            PlayerPrefs.SetInt("LevelLOcked8", 9);
            PlayerPrefs.SetInt("Completedscore", PlayerPrefs.GetInt("Completedscore") + 1);
        }
        else if (levels == 9)
        {
            PlayerPrefs.SetInt("LevelLOcked9", 10);
            PlayerPrefs.SetInt("Completedscore", PlayerPrefs.GetInt("Completedscore") + 1);
        }
        else if (levels == 10)
        {
            PlayerPrefs.SetInt("LevelLOcked10", 11);
            PlayerPrefs.SetInt("Completedscore", PlayerPrefs.GetInt("Completedscore") + 1);
        }
        else if (levels == 11)
        {
            PlayerPrefs.SetInt("LevelLOcked11", 12);
            PlayerPrefs.SetInt("Completedscore", PlayerPrefs.GetInt("Completedscore") + 1);
        }
        else if (levels == 12)
        {
            PlayerPrefs.SetInt("LevelLOcked", Mathf.Max(PlayerPrefs.GetInt("LevelLOcked", 1), 13));
            PlayerPrefs.SetInt("Completedscore", PlayerPrefs.GetInt("Completedscore") + 1);
        }
        else if (levels == 13)
        {
            PlayerPrefs.SetInt("LevelLOcked", Mathf.Max(PlayerPrefs.GetInt("LevelLOcked", 1), 14));
            PlayerPrefs.SetInt("Completedscore", PlayerPrefs.GetInt("Completedscore") + 1);
        }
        else if (levels == 14)
        {
            PlayerPrefs.SetInt("LevelLOcked", Mathf.Max(PlayerPrefs.GetInt("LevelLOcked", 1), 15));
            PlayerPrefs.SetInt("Completedscore", PlayerPrefs.GetInt("Completedscore") + 1);
        }
        else if (levels == 15)
        {
            Application.LoadLevel("GamePlay");
            PlayerPrefs.SetInt("Completedscore", PlayerPrefs.GetInt("Completedscore") + 1);
        }
		
        islevelselection = true;
    }

    public void rewardedvideo()
    {
        AdsManager.Instance.ShowRewardedUnityAppLovin();
    }
    public void NextLevelplay()
    {
        Application.LoadLevel("GamePlay");
        GameManager.Instance.mainstate = GameManager.MainStates.LEVELS;
        Time.timeScale = 1;
        if (levels == 1)
        {
			levelsArrayo[0].SetActive(false);
			levelsArrayo[1].SetActive(true);
			levelsArrayo[2].SetActive(false);
			levelsArrayo[3].SetActive(false);
			levelsArrayo[4].SetActive(false);
			levelsArrayo[5].SetActive(false);
			levelsArrayo[6].SetActive(false);
			levelsArrayo[7].SetActive(false);
			levelsArrayo[8].SetActive(false);
			levelsArrayo[9].SetActive(false);
			levelsArrayo[10].SetActive(false);
			levelsArrayo[11].SetActive(false);
			levelsArrayo[12].SetActive(false);
			levelsArrayo[13].SetActive(false);
			levelsArrayo[14].SetActive(false);
			levelsArrayo[15].SetActive(false);

        }
        else if (levels == 2)
        {
		levelsArrayo[0].SetActive(false);
			levelsArrayo[1].SetActive(false);
			levelsArrayo[2].SetActive(true);
			levelsArrayo[3].SetActive(false);
			levelsArrayo[4].SetActive(false);
			levelsArrayo[5].SetActive(false);
			levelsArrayo[6].SetActive(false);
			levelsArrayo[7].SetActive(false);
			levelsArrayo[8].SetActive(false);
			levelsArrayo[9].SetActive(false);
			levelsArrayo[10].SetActive(false);
			levelsArrayo[11].SetActive(false);
			levelsArrayo[12].SetActive(false);
			levelsArrayo[13].SetActive(false);
			levelsArrayo[14].SetActive(false);
			levelsArrayo[15].SetActive(false);

        }
        else if (levels == 3)
        {
			levelsArrayo[0].SetActive(false);
			levelsArrayo[1].SetActive(false);
			levelsArrayo[2].SetActive(false);
			levelsArrayo[3].SetActive(true);
			levelsArrayo[4].SetActive(false);
			levelsArrayo[5].SetActive(false);
			levelsArrayo[6].SetActive(false);
			levelsArrayo[7].SetActive(false);
			levelsArrayo[8].SetActive(false);
			levelsArrayo[9].SetActive(false);
			levelsArrayo[10].SetActive(false);
			levelsArrayo[11].SetActive(false);
			levelsArrayo[12].SetActive(false);
			levelsArrayo[13].SetActive(false);
			levelsArrayo[14].SetActive(false);
			levelsArrayo[15].SetActive(false);

        }
        else if (levels == 4)
        {
			levelsArrayo[0].SetActive(false);
			levelsArrayo[1].SetActive(false);
			levelsArrayo[2].SetActive(false);
			levelsArrayo[3].SetActive(false);
			levelsArrayo[4].SetActive(true);
			levelsArrayo[5].SetActive(false);
			levelsArrayo[6].SetActive(false);
			levelsArrayo[7].SetActive(false);
			levelsArrayo[8].SetActive(false);
			levelsArrayo[9].SetActive(false);
			levelsArrayo[10].SetActive(false);
			levelsArrayo[11].SetActive(false);
			levelsArrayo[12].SetActive(false);
			levelsArrayo[13].SetActive(false);
			levelsArrayo[14].SetActive(false);
			levelsArrayo[15].SetActive(false);

        }
        else if (levels == 5)
        {
			levelsArrayo[0].SetActive(false);
			levelsArrayo[1].SetActive(false);
			levelsArrayo[2].SetActive(false);
			levelsArrayo[3].SetActive(false);
			levelsArrayo[4].SetActive(false);
			levelsArrayo[5].SetActive(true);
			levelsArrayo[6].SetActive(false);
			levelsArrayo[7].SetActive(false);
			levelsArrayo[8].SetActive(false);
			levelsArrayo[9].SetActive(false);
			levelsArrayo[10].SetActive(false);
			levelsArrayo[11].SetActive(false);
			levelsArrayo[12].SetActive(false);
			levelsArrayo[13].SetActive(false);
			levelsArrayo[14].SetActive(false);
			levelsArrayo[15].SetActive(false);

        }
        else if (levels == 6)
        {
			levelsArrayo[0].SetActive(false);
			levelsArrayo[1].SetActive(false);
			levelsArrayo[2].SetActive(false);
			levelsArrayo[3].SetActive(false);
			levelsArrayo[4].SetActive(false);
			levelsArrayo[5].SetActive(false);
			levelsArrayo[6].SetActive(true);
			levelsArrayo[7].SetActive(false);
			levelsArrayo[8].SetActive(false);
			levelsArrayo[9].SetActive(false);
			levelsArrayo[10].SetActive(false);
			levelsArrayo[11].SetActive(false);
			levelsArrayo[12].SetActive(false);
			levelsArrayo[13].SetActive(false);
			levelsArrayo[14].SetActive(false);
			levelsArrayo[15].SetActive(false);
        }
        else if (levels == 7)
        {
			levelsArrayo[0].SetActive(false);
			levelsArrayo[1].SetActive(false);
			levelsArrayo[2].SetActive(false);
			levelsArrayo[3].SetActive(false);
			levelsArrayo[4].SetActive(false);
			levelsArrayo[5].SetActive(false);
			levelsArrayo[6].SetActive(false);
			levelsArrayo[7].SetActive(true);
			levelsArrayo[8].SetActive(false);
			levelsArrayo[9].SetActive(false);
			levelsArrayo[10].SetActive(false);
			levelsArrayo[11].SetActive(false);
			levelsArrayo[12].SetActive(false);
			levelsArrayo[13].SetActive(false);
			levelsArrayo[14].SetActive(false);
			levelsArrayo[15].SetActive(false);

        }
        else if (levels == 8)
        {
			levelsArrayo[0].SetActive(false);
			levelsArrayo[1].SetActive(false);
			levelsArrayo[2].SetActive(false);
			levelsArrayo[3].SetActive(false);
			levelsArrayo[4].SetActive(false);
			levelsArrayo[5].SetActive(false);
			levelsArrayo[6].SetActive(false);
			levelsArrayo[7].SetActive(false);
			levelsArrayo[8].SetActive(true);
			levelsArrayo[9].SetActive(false);
			levelsArrayo[10].SetActive(false);
			levelsArrayo[11].SetActive(false);
			levelsArrayo[12].SetActive(false);
			levelsArrayo[13].SetActive(false);
			levelsArrayo[14].SetActive(false);
			levelsArrayo[15].SetActive(false);
        }
        else if (levels == 9)
        {
			levelsArrayo[0].SetActive(false);
			levelsArrayo[1].SetActive(false);
			levelsArrayo[2].SetActive(false);
			levelsArrayo[3].SetActive(false);
			levelsArrayo[4].SetActive(false);
			levelsArrayo[5].SetActive(false);
			levelsArrayo[6].SetActive(false);
			levelsArrayo[7].SetActive(false);
			levelsArrayo[8].SetActive(false);
			levelsArrayo[9].SetActive(true);
			levelsArrayo[10].SetActive(false);
			levelsArrayo[11].SetActive(false);
			levelsArrayo[12].SetActive(false);
			levelsArrayo[13].SetActive(false);
			levelsArrayo[14].SetActive(false);
			levelsArrayo[15].SetActive(false);

        }
        else if (levels == 10)
        {
			levelsArrayo[0].SetActive(false);
			levelsArrayo[1].SetActive(false);
			levelsArrayo[2].SetActive(false);
			levelsArrayo[3].SetActive(false);
			levelsArrayo[4].SetActive(false);
			levelsArrayo[5].SetActive(false);
			levelsArrayo[6].SetActive(false);
			levelsArrayo[7].SetActive(false);
			levelsArrayo[8].SetActive(false);
			levelsArrayo[9].SetActive(false);
			levelsArrayo[10].SetActive(true);
			levelsArrayo[11].SetActive(false);
			levelsArrayo[12].SetActive(false);
			levelsArrayo[13].SetActive(false);
			levelsArrayo[14].SetActive(false);
			levelsArrayo[15].SetActive(false);

        }
        else if (levels == 11)
        {
			levelsArrayo[0].SetActive(false);
			levelsArrayo[1].SetActive(false);
			levelsArrayo[2].SetActive(false);
			levelsArrayo[3].SetActive(false);
			levelsArrayo[4].SetActive(false);
			levelsArrayo[5].SetActive(false);
			levelsArrayo[6].SetActive(false);
			levelsArrayo[7].SetActive(false);
			levelsArrayo[8].SetActive(false);
			levelsArrayo[9].SetActive(false);
			levelsArrayo[10].SetActive(false);
			levelsArrayo[11].SetActive(true);
			levelsArrayo[12].SetActive(false);
			levelsArrayo[13].SetActive(false);
			levelsArrayo[14].SetActive(false);
			levelsArrayo[15].SetActive(false);

        }
        else if (levels == 12)
        {
			levelsArrayo[0].SetActive(false);
			levelsArrayo[1].SetActive(false);
			levelsArrayo[2].SetActive(false);
			levelsArrayo[3].SetActive(false);
			levelsArrayo[4].SetActive(false);
			levelsArrayo[5].SetActive(false);
			levelsArrayo[6].SetActive(false);
			levelsArrayo[7].SetActive(false);
			levelsArrayo[8].SetActive(false);
			levelsArrayo[9].SetActive(false);
			levelsArrayo[10].SetActive(false);
			levelsArrayo[11].SetActive(false);
			levelsArrayo[12].SetActive(true);
			levelsArrayo[13].SetActive(false);
			levelsArrayo[14].SetActive(false);
			levelsArrayo[15].SetActive(false);

        }
        else if (levels == 13)
        {
           levelsArrayo[0].SetActive(false);
			levelsArrayo[1].SetActive(false);
			levelsArrayo[2].SetActive(false);
			levelsArrayo[3].SetActive(false);
			levelsArrayo[4].SetActive(false);
			levelsArrayo[5].SetActive(false);
			levelsArrayo[6].SetActive(false);
			levelsArrayo[7].SetActive(false);
			levelsArrayo[8].SetActive(false);
			levelsArrayo[9].SetActive(false);
			levelsArrayo[10].SetActive(false);
			levelsArrayo[11].SetActive(false);
			levelsArrayo[12].SetActive(false);
			levelsArrayo[13].SetActive(true);
			levelsArrayo[14].SetActive(false);
			levelsArrayo[15].SetActive(false);

        }
        else if (levels == 14)
        {
			levelsArrayo[0].SetActive(false);
			levelsArrayo[1].SetActive(false);
			levelsArrayo[2].SetActive(false);
			levelsArrayo[3].SetActive(false);
			levelsArrayo[4].SetActive(false);
			levelsArrayo[5].SetActive(false);
			levelsArrayo[6].SetActive(false);
			levelsArrayo[7].SetActive(false);
			levelsArrayo[8].SetActive(false);
			levelsArrayo[9].SetActive(false);
			levelsArrayo[10].SetActive(false);
			levelsArrayo[11].SetActive(false);
			levelsArrayo[12].SetActive(false);
			levelsArrayo[13].SetActive(false);
			levelsArrayo[14].SetActive(true);
			levelsArrayo[15].SetActive(false);

        }
		
		
        else if (levels == 15)
        {
			levelsArrayo[0].SetActive(false);
			levelsArrayo[1].SetActive(false);
			levelsArrayo[2].SetActive(false);
			levelsArrayo[3].SetActive(false);
			levelsArrayo[4].SetActive(false);
			levelsArrayo[5].SetActive(false);
			levelsArrayo[6].SetActive(false);
			levelsArrayo[7].SetActive(false);
			levelsArrayo[8].SetActive(false);
			levelsArrayo[9].SetActive(false);
			levelsArrayo[10].SetActive(false);
			levelsArrayo[11].SetActive(false);
			levelsArrayo[12].SetActive(false);
			levelsArrayo[13].SetActive(false);
			levelsArrayo[14].SetActive(false);
			levelsArrayo[15].SetActive(true);

        }
		
		
    }
    public void OnRestarttime()
    {
        Time.timeScale = 1;
        PlayerPrefs.SetInt("Selectedlevels", levels);
        PlayerPrefs.SetInt("SelectedPlayerCar", JeepButtonCounter);
        PlayerPrefs.SetInt("onrestart1", 1);
        Application.LoadLevel("GamePlay");
        if (JeepButtonCounter == 1)
        {
            selection[0].SetActive(true);
            selection[1].SetActive(false);
            selection[2].SetActive(false);
            selection[3].SetActive(false);
            selection[4].SetActive(false);

        }
        else if (JeepButtonCounter == 2)
        {
            selection[1].SetActive(true);
            selection[0].SetActive(false);
            selection[2].SetActive(false);
            selection[3].SetActive(false);
            selection[4].SetActive(false);

        }
        else if (JeepButtonCounter == 3)
        {
            selection[2].SetActive(true);
            selection[1].SetActive(false);
            selection[0].SetActive(false);
            selection[3].SetActive(false);
            selection[4].SetActive(false);

        }
        else if (JeepButtonCounter == 4)
        {
            selection[3].SetActive(true);
            selection[1].SetActive(false);
            selection[2].SetActive(false);
            selection[0].SetActive(false);
            selection[4].SetActive(false);


        }
        else if (JeepButtonCounter == 5)
        {
            selection[4].SetActive(true);
            selection[1].SetActive(false);
            selection[2].SetActive(false);
            selection[3].SetActive(false);
            selection[0].SetActive(false);


        }

    }
    public void OnRestart()
    {
        Time.timeScale = 1;
        Invoke("OnRestarttime", 0.5f);

    }
    #endregion

    public void OnPlay()
    {
        levelpannel.SetActive(false);
        jeepmenu.SetActive(true);
        GameManager.Instance.mainstate = GameManager.MainStates.LEVELS;
    }

    #region Level Timming
    public void StartLevel11()
    {
     	GamePlayObjects.SetActive(true);
		opponentcars[0].SetActive(true);
        opponentcars[1].SetActive(true);
    }

    public void StartLevel1()
    {
        Starttime += Time.deltaTime; //Add this as variable as to add more time
        SoundManager.Instance.s1[2].Play();
		
            Invoke("StartLevel11",3f);
       
		
        if (levels == 1)
        {
            time = 120f;

            levelsArrayo[0].SetActive(true);
          

        }
        else if (levels == 2)
        {

            levelsArrayo[1].SetActive(true);
            time = 120f;
           
        }
        else if (levels == 3)
        {
          
            levelsArrayo[2].SetActive(true);
            time = 120f;
           
        }
        else if (levels == 4)
        {

            levelsArrayo[3].SetActive(true);
            time = 120f;
            
        }
        else if (levels == 5)
        {
         

            levelsArrayo[4].SetActive(true);
            time = 150f;
           

        }
        else if (levels == 6)
        {

            levelsArrayo[5].SetActive(true);
            time = 130f;
           
        }
        else if (levels == 7)
        {
          

            levelsArrayo[6].SetActive(true);
            time = 160f;
            
        }
        else if (levels == 8)
        {
          

            levelsArrayo[7].SetActive(true);
            time = 160f;
           
        }
        else if (levels == 9)
        {

            levelsArrayo[8].SetActive(true);
            time = 160f;
           

        }
        else if (levels == 10)
        {

            levelsArrayo[9].SetActive(true);
            time = 170f;
            
        }
        else if (levels == 11)
        {

            levelsArrayo[10].SetActive(true);
            time = 250f;
            
        }
        else if (levels == 12)
        {
            levelsArrayo[11].SetActive(true);
            time = 250f;
           
        }
        else if (levels == 13)
        {
           
            levelsArrayo[12].SetActive(true);
            time = 250f;
            
        }
        else if (levels == 14)
        {

            levelsArrayo[13].SetActive(true);
            time = 250f;

        }
		else if (levels == 15)
        {

            levelsArrayo[14].SetActive(true);
            time = 250f;

        }
        


        mainmenuecam.SetActive(false);
        grageCarsArray[0].SetActive(false);
        grageCarsArray[1].SetActive(false);
        grageCarsArray[2].SetActive(false);
        grageCarsArray[3].SetActive(false);
        grageCarsArray[4].SetActive(false);
        // grage carsdisable
        PlayerPrefs.SetInt("Selectedlevels", levels);
        PlayerPrefs.SetInt("SelectedPlayerCar", JeepButtonCounter);
        GameManager.Instance.mainstate = GameManager.MainStates.GAME;
        isloading.SetActive(false);
    }

    public void StartLevel()
    {
        isloading.SetActive(true);
        Invoke("StartLevel1", 5f);
    }

    #endregion

    public void levelpannels()
    {
        levelpannel.SetActive(true);
        jeepmenu.SetActive(false);
    }
    // level 1
    public void level1()
    {
        levelsObj.SetActive(false);
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
        levels = 1;
        levelsArrayo[0].SetActive(true);
        time = 50;

        StartLevel();
        Loadingnew.SetActive(true);
        StartCoroutine("loadingoff");


    }
    public void level2()
    {
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
        StartLevel();
        levelsArrayo[1].SetActive(true);
        levels = 2;
        levelsObj.SetActive(false);
        Loadingnew.SetActive(true);
        StartCoroutine("loadingoff");


    }
    public void level3()
    {
        StartLevel();
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
        levels = 3;
        levelsArrayo[2].SetActive(true);
        levelsObj.SetActive(false);
        Loadingnew.SetActive(true);
        StartCoroutine("loadingoff");


    }
    public void level4()
    {
        StartLevel();
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
        levelsArrayo[3].SetActive(true);
        levels = 4;
        levelsObj.SetActive(false);
        Loadingnew.SetActive(true);
        StartCoroutine("loadingoff");


    }
    public void level5()
    {
        StartLevel();
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
        levelsArrayo[4].SetActive(true);
        levels = 5;
        levelsObj.SetActive(false);
        Loadingnew.SetActive(true);
        StartCoroutine("loadingoff");


    }
    public void level6()
    {
        StartLevel();
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
        levelsArrayo[5].SetActive(true);
        levels = 6;
        levelsObj.SetActive(false);
        Loadingnew.SetActive(true);
        StartCoroutine("loadingoff");


    }
    public void level7()
    {
        StartLevel();
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
        levelsArrayo[6].SetActive(true);
        levels = 7;
        levelsObj.SetActive(false);
        Loadingnew.SetActive(true);
        StartCoroutine("loadingoff");


    }
    public void level8()
    {
        StartLevel();
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
        levelsArrayo[7].SetActive(true);
        levels = 8;
        levelsObj.SetActive(false);
        Loadingnew.SetActive(true);
        StartCoroutine("loadingoff");


    }
    public void level9()
    {
        StartLevel();
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
        levelsArrayo[8].SetActive(true);
        levels = 9;
        levelsObj.SetActive(false);
        Loadingnew.SetActive(true);
        StartCoroutine("loadingoff");
    }
    public void level10()
    {
        StartLevel();
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
        levelsArrayo[9].SetActive(true);
        levels = 10;
        levelsObj.SetActive(false);
        Loadingnew.SetActive(true);
        StartCoroutine("loadingoff");

    }
    public void level11()
    {
        StartLevel();
        levelsObj.SetActive(false);
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
        levelsArrayo[10].SetActive(true);
        levels = 11;
        levelsObj.SetActive(false);
        Loadingnew.SetActive(true);
        StartCoroutine("loadingoff");


    }
    public void level12()
    {
        StartLevel();
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
        levelsArrayo[11].SetActive(true);
        levels = 12;
        levelsObj.SetActive(false);
        Loadingnew.SetActive(true);
        StartCoroutine("loadingoff");
    }
    public void level13()
    {
        StartLevel();
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
        levelsArrayo[12].SetActive(true);
        levels = 13;
        levelsObj.SetActive(false);
        Loadingnew.SetActive(true);
        StartCoroutine("loadingoff");


    }
    public void level14()
    {
        StartLevel();
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
        levelsArrayo[13].SetActive(true);
        levels = 14;
        levelsObj.SetActive(false);
        Loadingnew.SetActive(true);
        StartCoroutine("loadingoff");


    }
    public void level15()
    {
        StartLevel();
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
        levelsArrayo[14].SetActive(true);
        levels = 15;
        levelsObj.SetActive(false);
        Loadingnew.SetActive(true);
        StartCoroutine("loadingoff");


    }
    public void startscene()
    {
        StartLevel();
    }

    IEnumerator loadingoff()
    {
        int frames = 0;
        while (frames <= 140)
        {
            yield return new WaitForSeconds(0f);
            frames = frames + 1;
        }

        Loadingnew.SetActive(false);

    }

    #region Unity ads
    public void Rewardedvideopp()
    {
        isadmrevideo = true;
        AdsManager.Instance.ShowRewardedUnityAppLovin();
    }


    public void cint()
    {
        GameManager.Instance.mainstate = GameManager.MainStates.GAME;
        mobileControls.resetbonetime = true;
        mobileControls.resetb = true;
        isgameover = true;
        isloading.SetActive(false);

        opponentcars[0].SetActive(true);
        opponentcars[1].SetActive(true);
        SoundManager.Instance.soundState = 1;
    }

    public void contin()
    {
        mobileControls.resetbonetime = true;
        mobileControls.resetb = true;
        opponentcars[0].SetActive(false);
        opponentcars[1].SetActive(false);
        Colliderrrrrover.Instance.congame();
        isloading.SetActive(true);
        Time.timeScale = 1;
        Invoke("cint", 5);

    }
    public void Gameover()
    {
        GameManager.Instance.mainstate = GameManager.MainStates.GAMEOVER;
        if (isgameover)
        {
            if (PlayerPrefs.GetInt("removeads", 0) == 0)
            {
                AdsManager.Instance.FailAd_Heyzapp_Admob_Unity_Applovin_Startapp();
            }
            isgameover = false;
            Invoke("Ontimeinvoke", 0);
        }


    }
    #endregion
public void timechk(){
	timepanel.SetActive(false);
	
	}
    void Update()
    {
		if(playerpos.transform.position.y>3){
			
			}
		
		
		if (levels >= 6)
        {
            level6to10.SetActive(true);
        }
		if(Starttime>1){
			starttime.text = Starttime.ToString("00");
			}
			if(Starttime<1){
			starttime.text = "GO";
			}
			if(Starttime<0){
			starttime.text=string.Empty;
			}
		if (GameManager.Instance.mainstate == GameManager.MainStates.GAME)
        {
            Starttime -= Time.deltaTime;
        }
        ScoreManager.Instance.totalslevel.text = ScoreManager.Instance.totalscore.ToString() + " $";
        ScoreManager.Instance.Bestscore1.text = ScoreManager.Instance.totalscore.ToString() + " $";
        if (GameManager.Instance.mainstate == GameManager.MainStates.GAME)
        {
            pannell.SetActive(false);
            time -= Time.deltaTime;
            timer.text = ScoreManager.Instance.GetTimeString((int)time);
            if (time <= 0)
            {
                
                Gameover();
                continuebuttonon.SetActive(false);
            }
        }
        else
        {
            pannell.SetActive(true);
        }
        if (JeepButtonCounter < 5)
        {
            nextButton.SetActive(true);
        }
        else
        {
            nextButton.SetActive(false);
        }

        if (JeepButtonCounter > 1)
        {
            previousButton.SetActive(true);
        }
        else
        {
            previousButton.SetActive(false);
        }
        if (isNext)
        {

            grageCarsArray[JeepButtonCounter - 2].SetActive(false);
            PlayerPrefs.SetInt("SelectedPlayerCar", JeepButtonCounter);// Save value
        }
        else
        {

            if (JeepButtonCounter < 5)
                grageCarsArray[JeepButtonCounter].SetActive(false);
            PlayerPrefs.SetInt("SelectedPlayerCar", JeepButtonCounter);// Save value
        }
        if (GameManager.Instance.mainstate == GameManager.MainStates.LEVELS)
        {

            #region PlayerCarsIndicaters

            if (JeepButtonCounter == 1)
            {

                playselection[0].SetActive(true);
                playselection[1].SetActive(false);
                playselection[2].SetActive(false);
                playselection[3].SetActive(false);
                playselection[4].SetActive(false);
                playselection[5].SetActive(false);

            }
            else if (JeepButtonCounter == 2)
            {
                playselection[0].SetActive(false);
                playselection[1].SetActive(true);
                playselection[2].SetActive(false);
                playselection[3].SetActive(false);
                playselection[4].SetActive(false);
                playselection[5].SetActive(false);

            }
            else if (JeepButtonCounter == 3)
            {
                playselection[0].SetActive(false);
                playselection[1].SetActive(false);
                playselection[2].SetActive(true);
                playselection[3].SetActive(false);
                playselection[4].SetActive(false);
                playselection[5].SetActive(false);

            }
            else if (JeepButtonCounter == 4)
            {
                playselection[0].SetActive(false);
                playselection[1].SetActive(false);
                playselection[2].SetActive(false);
                playselection[3].SetActive(true);
                playselection[4].SetActive(false);
                playselection[5].SetActive(false);


            }
            else if (JeepButtonCounter == 5)
            {
                playselection[0].SetActive(false);
                playselection[1].SetActive(false);
                playselection[2].SetActive(false);
                playselection[3].SetActive(false);
                playselection[4].SetActive(true);
                playselection[5].SetActive(false);
            }

            #endregion
        }
        if (GameManager.Instance.mainstate == GameManager.MainStates.GAME)
        {

            #region PlayerCarsIndicaters

            if (JeepButtonCounter == 1)
            {

                playselection[0].SetActive(true);
                playselection[1].SetActive(false);
                playselection[2].SetActive(false);
                playselection[3].SetActive(false);
                playselection[4].SetActive(false);
                playselection[5].SetActive(false);
                selection[0].SetActive(true);
                selection[1].SetActive(false);
                selection[2].SetActive(false);
                selection[3].SetActive(false);
                selection[4].SetActive(false);


            }
            else if (JeepButtonCounter == 2)
            {
                selection[1].SetActive(true);
                selection[0].SetActive(false);
                selection[2].SetActive(false);
                selection[3].SetActive(false);
                selection[4].SetActive(false);
                playselection[0].SetActive(false);
                playselection[1].SetActive(true);
                playselection[2].SetActive(false);
                playselection[3].SetActive(false);
                playselection[4].SetActive(false);
                playselection[5].SetActive(false);

            }
            else if (JeepButtonCounter == 3)
            {
                selection[2].SetActive(true);
                selection[1].SetActive(false);
                selection[0].SetActive(false);
                selection[3].SetActive(false);
                selection[4].SetActive(false);
                playselection[0].SetActive(false);
                playselection[1].SetActive(false);
                playselection[2].SetActive(true);
                playselection[3].SetActive(false);
                playselection[4].SetActive(false);
                playselection[5].SetActive(false);

            }
            else if (JeepButtonCounter == 4)
            {
                selection[3].SetActive(true);
                selection[1].SetActive(false);
                selection[2].SetActive(false);
                selection[0].SetActive(false);
                selection[4].SetActive(false);
                playselection[0].SetActive(false);
                playselection[1].SetActive(false);
                playselection[2].SetActive(false);
                playselection[3].SetActive(true);
                playselection[4].SetActive(false);
                playselection[5].SetActive(false);


            }
            else if (JeepButtonCounter == 5)
            {
                selection[4].SetActive(true);
                selection[1].SetActive(false);
                selection[2].SetActive(false);
                selection[3].SetActive(false);
                selection[0].SetActive(false);
                playselection[0].SetActive(false);
                playselection[1].SetActive(false);
                playselection[2].SetActive(false);
                playselection[3].SetActive(false);
                playselection[4].SetActive(true);
                playselection[5].SetActive(false);
            }

            #endregion
        }

        // ESC BUTTON Key Commands
        if (Input.GetKeyDown(KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.MENU)// when in menu
        {
            GameManager.Instance.mainstate = GameManager.MainStates.QUIT;
        }
        else if (Input.GetKeyDown(KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.QUIT)// when in quit
        {
            GameManager.Instance.mainstate = GameManager.MainStates.MENU;
        }
        else if (Input.GetKeyDown(KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.PAUSE) // when in pause
        {
            GameManager.Instance.mainstate = GameManager.MainStates.GAME;
            OnResume();
        }
        else if (Input.GetKeyDown(KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.GAME) // when in game
        {
            GameManager.Instance.mainstate = GameManager.MainStates.PAUSE;
            OnPause();
        }

        else if (Input.GetKeyDown(KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.LEVELS)// when in levels
        {
            GameManager.Instance.mainstate = GameManager.MainStates.MENU;
        }
        else if (Input.GetKeyDown(KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.HOWTOPLAY)// when in how to play
        {
            GameManager.Instance.mainstate = GameManager.MainStates.MENU;
        }
        // GUI state switch

        if (GameManager.Instance.mainstate == GameManager.MainStates.GAME && !gameHUDObj.activeSelf)
        {
            Time.timeScale = 1;
            gameHUDObj.SetActive(true);
            mainMenuObj.SetActive(false);
            levelsObj.SetActive(false);
            pauseObj.SetActive(false);
            gameOverObj.SetActive(false);
            levelCompleteObj.SetActive(false);
            howToPlayObj.SetActive(false);
            quitObj.SetActive(false);
        }
        else if (GameManager.Instance.mainstate == GameManager.MainStates.MENU && !mainMenuObj.activeSelf)
        {
            gameHUDObj.SetActive(false);
            mainMenuObj.SetActive(true);
            levelsObj.SetActive(false);
            pauseObj.SetActive(false);
            gameOverObj.SetActive(false);
            levelCompleteObj.SetActive(false);
            howToPlayObj.SetActive(false);
            quitObj.SetActive(false);
        }
        else if (GameManager.Instance.mainstate == GameManager.MainStates.LEVELS && !levelsObj.activeSelf)
        {
            gameHUDObj.SetActive(false);
            mainMenuObj.SetActive(false);
            levelsObj.SetActive(true);
            pauseObj.SetActive(false);
            gameOverObj.SetActive(false);
            levelCompleteObj.SetActive(false);
            howToPlayObj.SetActive(false);
            quitObj.SetActive(false);
        }
        else if (GameManager.Instance.mainstate == GameManager.MainStates.PAUSE && !pauseObj.activeSelf)
        {
            SoundManager.Instance.soundState = 0;
            gameHUDObj.SetActive(false);
            mainMenuObj.SetActive(false);
            levelsObj.SetActive(false);
            pauseObj.SetActive(true);
            gameOverObj.SetActive(false);
            levelCompleteObj.SetActive(false);
            howToPlayObj.SetActive(false);
            quitObj.SetActive(false);
        }
        else if (GameManager.Instance.mainstate == GameManager.MainStates.GAMEOVER && !gameOverObj.activeSelf)
        {
            SoundManager.Instance.soundState = 0;
            gameHUDObj.SetActive(false);
            mainMenuObj.SetActive(false);
            levelsObj.SetActive(false);
            pauseObj.SetActive(false);
            gameOverObj.SetActive(true);
            levelCompleteObj.SetActive(false);
            howToPlayObj.SetActive(false);
            quitObj.SetActive(false);
        }
        else if (GameManager.Instance.mainstate == GameManager.MainStates.LEVELCOMPLETE && !levelCompleteObj.activeSelf)
        {
            SoundManager.Instance.soundState = 0;
            gameHUDObj.SetActive(false);
            mainMenuObj.SetActive(false);
            levelsObj.SetActive(false);
            pauseObj.SetActive(false);
            gameOverObj.SetActive(false);
            levelCompleteObj.SetActive(true);
            howToPlayObj.SetActive(false);
            quitObj.SetActive(false);
        }
        else if (GameManager.Instance.mainstate == GameManager.MainStates.HOWTOPLAY && !howToPlayObj.activeSelf)
        {
            gameHUDObj.SetActive(false);
            mainMenuObj.SetActive(false);
            levelsObj.SetActive(false);
            pauseObj.SetActive(false);
            gameOverObj.SetActive(false);
            levelCompleteObj.SetActive(false);
            howToPlayObj.SetActive(true);
            quitObj.SetActive(false);
        }
        else if (GameManager.Instance.mainstate == GameManager.MainStates.QUIT && !quitObj.activeSelf)
        {
            gameHUDObj.SetActive(false);
            mainMenuObj.SetActive(false);
            levelsObj.SetActive(false);
            pauseObj.SetActive(false);
            gameOverObj.SetActive(false);
            levelCompleteObj.SetActive(false);
			howToPlayObj.SetActive(false);
            quitObj.SetActive(true);
            if (PlayerPrefs.GetInt("removeads", 0) == 0)
            {
                AdsManager.Instance.ShowStartApp();
            }
        }
    }
    // Rewarded Video

    public void REwardedvideo()
    {
        isadmrevideo = true;
        AdsManager.Instance.ShowRewardedUnityAppLovin();
    }
    public void Next()
    {
        if (JeepButtonCounter < 5)
        {
            switch (JeepButtonCounter)
            {
                case 1:
                    grageCarsArray[JeepButtonCounter].SetActive(true);
                    isNext = true;
                    JeepButtonCounter++;
                    break;
                case 2:
                    grageCarsArray[JeepButtonCounter].SetActive(true);
                    isNext = true;
                    isNotDisableFunction = false;
                    JeepButtonCounter++;

                    break;
                case 3:
                    grageCarsArray[JeepButtonCounter].SetActive(true);
                    isNext = true;
                    isNotDisableFunction = false;
                    JeepButtonCounter++;
                    break;
                case 4:
                    grageCarsArray[JeepButtonCounter].SetActive(true);
                    isNext = true;
                    isNotDisableFunction = false;
                    JeepButtonCounter++;
                    break;
                case 5:
                    grageCarsArray[JeepButtonCounter].SetActive(true);
                    isNext = true;
                    isNotDisableFunction = false;
                    JeepButtonCounter++;
                    break;
            }
        }
    }


    public void Previous()
    {
        if (JeepButtonCounter > 1)
        {
            switch (JeepButtonCounter)
            {
                case 1:
                    grageCarsArray[JeepButtonCounter - 2].SetActive(true);
                    isNext = false;
                    JeepButtonCounter--;
                    break;
                case 2:
                    grageCarsArray[JeepButtonCounter - 2].SetActive(true);
                    isNext = false;
                    isNotDisableFunction = false;
                    JeepButtonCounter--;

                    break;
                case 3:
                    grageCarsArray[JeepButtonCounter - 2].SetActive(true);
                    isNext = false;
                    isNotDisableFunction = false;
                    JeepButtonCounter--;
                    break;
                case 4:
                    grageCarsArray[JeepButtonCounter - 2].SetActive(true);
                    isNext = false;
                    isNotDisableFunction = false;
                    JeepButtonCounter--;
                    break;
                case 5:
                    grageCarsArray[JeepButtonCounter - 2].SetActive(true);
                    isNext = false;
                    isNotDisableFunction = false;
                    JeepButtonCounter--;
                    break;
            }
        }
    }
}
