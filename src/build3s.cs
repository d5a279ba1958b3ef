/*
 * Runs the upgrade screen for five buildings on one island and saves their levels between
 * sessions. Start finds every scene object by a fixed path under Canvas_land3 and binds the
 * buttons. It then loads the gold and the five levels from PlayerPrefs, replays each level through
 * ShowBuildN to rebuild the visuals, and sets the progress slider. Each Build_N_levelup handler
 * checks the gold against the price of the next step, raises the level, saves it and recomputes
 * the slider. Update watches the slider and, when it is full and GameManager sets
 * build_effect_mode, calls LevelUp to show the island-finish or all-finish panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class build3s : MonoBehaviour
{
    /// <summary>
    /// Panel holding all five upgrade rows. It is found in Start and hidden right away by
    /// CloseBuild; OpenBuild shows it, and every successful purchase hides it again.
    /// </summary>
    public GameObject build_1_UI;

    public int island_level;
    /// <summary>
    /// Prefab copied once for each completed step and placed over that step's price label. Start
    /// never assigns it, so it must be set in the Inspector or the first ShowBuildN case that runs
    /// will fail.
    /// </summary>
    public GameObject duigou;
    /// <summary>
    /// Progress bar whose value is the sum of the five building levels, from 0 to 25. Start does
    /// not look it up, so it must come from the Inspector; Update compares its value with 25 to
    /// trigger LevelUp.
    /// </summary>
    public Slider island1_exp;
    /// <summary>
    /// Label that Update rewrites every frame as the slider value followed by "/25". It must also
    /// be assigned in the Inspector.
    /// </summary>
    public Text island1_exp_txt;

    /// <summary>
    /// On-island image of the first building. Start hides it, case 1 of ShowBuild1 shows it again,
    /// and later cases swap its Image sprite. Its position is also where the purchase effect
    /// appears.
    /// </summary>
    public GameObject build1;
    /// <summary>
    /// Number of upgrade steps bought for the first building, 0 to 5. It is loaded from and saved
    /// to the PlayerPrefs key "3_1", and it selects the price in Build_1_levelup and the cases
    /// replayed in ShowBuild1.
    /// </summary>
    public int build1_level;

    /// <summary>
    /// Upgrade button for the first row. ShowBuild1 moves it onto the slot for the next step, and
    /// case 5 disables it once the building is complete.
    /// </summary>
    public Button btn_build1;


    /// <summary>
    /// Row slots for the five steps of the first building. When step k is bought, ShowBuild1 moves
    /// the button to slot k+1 and swaps that slot's icon. Slot 1 is only looked up in Start.
    /// </summary>
    public GameObject UI_1_1_1;
    public GameObject UI_1_1_2;

    public GameObject UI_1_1_3;

    public GameObject UI_1_1_4;

    public GameObject UI_1_1_5;

    /// <summary>
    /// Price labels for the first building's five steps. Start fills them from the prize fields,
    /// and ShowBuild1 hides each one once its step is bought, putting a duigou copy in its place.
    /// </summary>
    public Text PriTxt_1_1_1;
    public Text PriTxt_1_1_2;
    public Text PriTxt_1_1_3;
    public Text PriTxt_1_1_4;
    public Text PriTxt_1_1_5;

    /// <summary>
    /// Gold cost of each step for the first building; prize_1_1_k is charged to go from level k-1
    /// to k. All five steps cost 600+720+960+1200+1800 = 5280 gold in total.
    /// </summary>
    private int prize_1_1_1 = 600;
    private int prize_1_1_2 = 720;
    private int prize_1_1_3 = 960;
    private int prize_1_1_4 = 1200;
    private int prize_1_1_5 = 1800;



    /// <summary>
    /// Second building's image. It works like build1 but is driven by build2_level, ShowBuild2 and
    /// the key "3_2".
    /// </summary>
    public GameObject build2;
    public int build2_level;

    /// <summary>
    /// Upgrade button for the second row, moved and finally disabled by ShowBuild2.
    /// </summary>
    public Button btn_build2;

    /// <summary>
    /// Row slots for the second building; slot k+1 receives the button and a new icon once step k
    /// is bought.
    /// </summary>
    public GameObject UI_1_2_1;
    public GameObject UI_1_2_2;

    public GameObject UI_1_2_3;

    public GameObject UI_1_2_4;

    public GameObject UI_1_2_5;

    /// <summary>
    /// Price labels for the second row, hidden one by one as steps are bought.
    /// </summary>
    public Text PriTxt_1_2_1;
    public Text PriTxt_1_2_2;
    public Text PriTxt_1_2_3;
    public Text PriTxt_1_2_4;
    public Text PriTxt_1_2_5;

    /// <summary>
    /// Step prices for the second building, 6420 gold for all five steps.
    /// </summary>
    private int prize_1_2_1 = 720;
    private int prize_1_2_2 = 900;
    private int prize_1_2_3 = 1080;
    private int prize_1_2_4 = 1440;
    private int prize_1_2_5 = 2280;

    /// <summary>
    /// Third building's image, driven by build3_level, ShowBuild3 and the key "3_3".
    /// </summary>
    public GameObject build3;
    public int build3_level;

    /// <summary>
    /// Upgrade button for the third row.
    /// </summary>
    public Button btn_build3;

    /// <summary>
    /// Row slots for the third building.
    /// </summary>
    public GameObject UI_1_3_1;
    public GameObject UI_1_3_2;

    public GameObject UI_1_3_3;

    public GameObject UI_1_3_4;

    public GameObject UI_1_3_5;

    /// <summary>
    /// Price labels for the third row.
    /// </summary>
    public Text PriTxt_1_3_1;
    public Text PriTxt_1_3_2;
    public Text PriTxt_1_3_3;
    public Text PriTxt_1_3_4;
    public Text PriTxt_1_3_5;

    /// <summary>
    /// Step prices for the third building: 840+1020+1320+1800+2700 = 7680 gold in total.
    /// </summary>
    private int prize_1_3_1 = 840;
    private int prize_1_3_2 = 1020;
    private int prize_1_3_3 = 1320;
    private int prize_1_3_4 = 1800;
    private int prize_1_3_5 = 2700;

    /// <summary>
    /// Fourth building's image, driven by build4_level, ShowBuild4 and the key "3_4".
    /// </summary>
    public GameObject build4;
    public int build4_level;

    /// <summary>
    /// Upgrade button for the fourth row.
    /// </summary>
    public Button btn_build4;

    /// <summary>
    /// Row slots for the fourth building.
    /// </summary>
    public GameObject UI_1_4_1;
    public GameObject UI_1_4_2;

    public GameObject UI_1_4_3;

    public GameObject UI_1_4_4;

    public GameObject UI_1_4_5;

    /// <summary>
    /// Price labels for the fourth row.
    /// </summary>
    public Text PriTxt_1_4_1;
    public Text PriTxt_1_4_2;
    public Text PriTxt_1_4_3;
    public Text PriTxt_1_4_4;
    public Text PriTxt_1_4_5;

    /// <summary>
    /// Step prices for the fourth building, 8520 gold for all steps.
    /// </summary>
    private int prize_1_4_1 = 960;
    private int prize_1_4_2 = 1200;
    private int prize_1_4_3 = 1440;
    private int prize_1_4_4 = 1920;
    private int prize_1_4_5 = 3000;

    /// <summary>
    /// Fifth building's image, driven by build5_level, ShowBuild5 and the key "3_5".
    /// </summary>
    public GameObject build5;
    public int build5_level;

    /// <summary>
    /// Upgrade button for the fifth row.
    /// </summary>
    public Button btn_build5;

    /// <summary>
    /// Row slots for the fifth building.
    /// </summary>
    public GameObject UI_1_5_1;
    public GameObject UI_1_5_2;

    public GameObject UI_1_5_3;

    public GameObject UI_1_5_4;

    public GameObject UI_1_5_5;

    /// <summary>
    /// Price labels for the fifth row.
    /// </summary>
    public Text PriTxt_1_5_1;
    public Text PriTxt_1_5_2;
    public Text PriTxt_1_5_3;
    public Text PriTxt_1_5_4;
    public Text PriTxt_1_5_5;

    /// <summary>
    /// Step prices for the fifth building, 10600 gold in total. Finishing all five buildings costs
    /// 38500 gold.
    /// </summary>
    private int prize_1_5_1 = 1200;
    private int prize_1_5_2 = 1500;
    private int prize_1_5_3 = 1900;
    private int prize_1_5_4 = 2400;
    private int prize_1_5_5 = 3600;


    // Start is called before the first frame update
    void Start()
    {

        // GameObject.Find only returns active objects, so every lookup below must run while the
        // panel and the buildings are still active. That is why the buildings are hidden only
        // after they are found, and why CloseBuild runs only after all panel children have been
        // found.
        build_1_UI = GameObject.Find("Canvas_land3/build_1_ui");
        //预设
        build1 = GameObject.Find("Canvas_land3/build_1_1");
        // These paths are fixed scene hierarchy names. If an object is renamed or moved, Find
        // returns null and the SetActive call below throws.
        build2 = GameObject.Find("Canvas_land3/build_1_2");
        build3 = GameObject.Find("Canvas_land3/build_1_3");
        build4 = GameObject.Find("Canvas_land3/build_1_4");
        build5 = GameObject.Find("Canvas_land3/build_1_5");
        // Every building starts hidden. Case 1 of the matching ShowBuildN shows it again only if
        // its saved level is at least 1, so a building with level 0 stays hidden.
        build1.SetActive(false);
        build2.SetActive(false);
        build3.SetActive(false);
        build4.SetActive(false);
        build5.SetActive(false);

        // Each row's button is found and bound to its own levelup handler. The binding happens
        // only in Start, so each run of Start adds one listener per button.
        btn_build1 = GameObject.Find("Canvas_land3/build_1_ui/build_01/build_1_levelup").GetComponent<Button>();
        btn_build1.GetComponent<Button>().onClick.AddListener(Build_1_levelup);
        btn_build2 = GameObject.Find("Canvas_land3/build_1_ui/build_02/build_2_levelup").GetComponent<Button>();
        btn_build2.GetComponent<Button>().onClick.AddListener(Build_2_levelup);
        btn_build3 = GameObject.Find("Canvas_land3/build_1_ui/build_03/build_3_levelup").GetComponent<Button>();
        btn_build3.GetComponent<Button>().onClick.AddListener(Build_3_levelup);
        btn_build4 = GameObject.Find("Canvas_land3/build_1_ui/build_04/build_4_levelup").GetComponent<Button>();
        btn_build4.GetComponent<Button>().onClick.AddListener(Build_4_levelup);
        btn_build5 = GameObject.Find("Canvas_land3/build_1_ui/build_05/build_5_levelup").GetComponent<Button>();
        btn_build5.GetComponent<Button>().onClick.AddListener(Build_5_levelup);



        // The close button inside the panel hides it through CloseBuild.
        Button btn = GameObject.Find("Canvas_land3/build_1_ui/build_close_button").GetComponent<Button>();
        btn.GetComponent<Button>().onClick.AddListener(CloseBuild);

        // The hammer button outside the panel opens it through OpenBuild.
        Button btn1 = GameObject.Find("Canvas_land3/build/Hammer").GetComponent<Button>();
        btn1.GetComponent<Button>().onClick.AddListener(OpenBuild);

        // This button leaves the island screen: CloseIslandUI deactivates this object and stops
        // the music.
        Button btn2 = GameObject.Find("Canvas_land3/gotopinball/mode1_button").GetComponent<Button>();
        btn2.GetComponent<Button>().onClick.AddListener(CloseIslandUI);

        // Slot lookups must come before the ShowBuildN calls, which read these slots' positions to
        // place the buttons and change their sprites.
        UI_1_1_1 = GameObject.Find("Canvas_land3/build_1_ui/build_01/1_1");
        UI_1_1_2 = GameObject.Find("Canvas_land3/build_1_ui/build_01/1_2");
        UI_1_1_3 = GameObject.Find("Canvas_land3/build_1_ui/build_01/1_3");
        UI_1_1_4 = GameObject.Find("Canvas_land3/build_1_ui/build_01/1_4");
        UI_1_1_5 = GameObject.Find("Canvas_land3/build_1_ui/build_01/1_5");

        UI_1_2_1 = GameObject.Find("Canvas_land3/build_1_ui/build_02/2_1");
        UI_1_2_2 = GameObject.Find("Canvas_land3/build_1_ui/build_02/2_2");
        UI_1_2_3 = GameObject.Find("Canvas_land3/build_1_ui/build_02/2_3");
        UI_1_2_4 = GameObject.Find("Canvas_land3/build_1_ui/build_02/2_4");
        UI_1_2_5 = GameObject.Find("Canvas_land3/build_1_ui/build_02/2_5");


        UI_1_3_1 = GameObject.Find("Canvas_land3/build_1_ui/build_03/3_1");
        UI_1_3_2 = GameObject.Find("Canvas_land3/build_1_ui/build_03/3_2");
        UI_1_3_3 = GameObject.Find("Canvas_land3/build_1_ui/build_03/3_3");
        UI_1_3_4 = GameObject.Find("Canvas_land3/build_1_ui/build_03/3_4");
        UI_1_3_5 = GameObject.Find("Canvas_land3/build_1_ui/build_03/3_5");


        UI_1_4_1 = GameObject.Find("Canvas_land3/build_1_ui/build_04/4_1");
        UI_1_4_2 = GameObject.Find("Canvas_land3/build_1_ui/build_04/4_2");
        UI_1_4_3 = GameObject.Find("Canvas_land3/build_1_ui/build_04/4_3");
        UI_1_4_4 = GameObject.Find("Canvas_land3/build_1_ui/build_04/4_4");
        UI_1_4_5 = GameObject.Find("Canvas_land3/build_1_ui/build_04/4_5");

        UI_1_5_1 = GameObject.Find("Canvas_land3/build_1_ui/build_05/5_1");
        UI_1_5_2 = GameObject.Find("Canvas_land3/build_1_ui/build_05/5_2");
        UI_1_5_3 = GameObject.Find("Canvas_land3/build_1_ui/build_05/5_3");
        UI_1_5_4 = GameObject.Find("Canvas_land3/build_1_ui/build_05/5_4");
        UI_1_5_5 = GameObject.Find("Canvas_land3/build_1_ui/build_05/5_5");

        // Price labels are children of the slots. They must be found before ShowBuildN runs,
        // because ShowBuildN reads their positions for the duigou copies and hides them.
        PriTxt_1_1_1 = GameObject.Find("Canvas_land3/build_1_ui/build_01/1_1/1_1_txt").GetComponent<Text>();
        PriTxt_1_1_2 = GameObject.Find("Canvas_land3/build_1_ui/build_01/1_2/1_2_txt").GetComponent<Text>();
        PriTxt_1_1_3 = GameObject.Find("Canvas_land3/build_1_ui/build_01/1_3/1_3_txt").GetComponent<Text>();
        PriTxt_1_1_4 = GameObject.Find("Canvas_land3/build_1_ui/build_01/1_4/1_4_txt").GetComponent<Text>();
        PriTxt_1_1_5 = GameObject.Find("Canvas_land3/build_1_ui/build_01/1_5/1_5_txt").GetComponent<Text>();

        PriTxt_1_2_1 = GameObject.Find("Canvas_land3/build_1_ui/build_02/2_1/2_1_txt").GetComponent<Text>();
        PriTxt_1_2_2 = GameObject.Find("Canvas_land3/build_1_ui/build_02/2_2/2_2_txt").GetComponent<Text>();
        PriTxt_1_2_3 = GameObject.Find("Canvas_land3/build_1_ui/build_02/2_3/2_3_txt").GetComponent<Text>();
        PriTxt_1_2_4 = GameObject.Find("Canvas_land3/build_1_ui/build_02/2_4/2_4_txt").GetComponent<Text>();
        PriTxt_1_2_5 = GameObject.Find("Canvas_land3/build_1_ui/build_02/2_5/2_5_txt").GetComponent<Text>();

        PriTxt_1_3_1 = GameObject.Find("Canvas_land3/build_1_ui/build_03/3_1/3_1_txt").GetComponent<Text>();
        PriTxt_1_3_2 = GameObject.Find("Canvas_land3/build_1_ui/build_03/3_2/3_2_txt").GetComponent<Text>();
        PriTxt_1_3_3 = GameObject.Find("Canvas_land3/build_1_ui/build_03/3_3/3_3_txt").GetComponent<Text>();
        PriTxt_1_3_4 = GameObject.Find("Canvas_land3/build_1_ui/build_03/3_4/3_4_txt").GetComponent<Text>();
        PriTxt_1_3_5 = GameObject.Find("Canvas_land3/build_1_ui/build_03/3_5/3_5_txt").GetComponent<Text>();


        PriTxt_1_4_1 = GameObject.Find("Canvas_land3/build_1_ui/build_04/4_1/4_1_txt").GetComponent<Text>();
        PriTxt_1_4_2 = GameObject.Find("Canvas_land3/build_1_ui/build_04/4_2/4_2_txt").GetComponent<Text>();
        PriTxt_1_4_3 = GameObject.Find("Canvas_land3/build_1_ui/build_04/4_3/4_3_txt").GetComponent<Text>();
        PriTxt_1_4_4 = GameObject.Find("Canvas_land3/build_1_ui/build_04/4_4/4_4_txt").GetComponent<Text>();
        PriTxt_1_4_5 = GameObject.Find("Canvas_land3/build_1_ui/build_04/4_5/4_5_txt").GetComponent<Text>();

        PriTxt_1_5_1 = GameObject.Find("Canvas_land3/build_1_ui/build_05/5_1/5_1_txt").GetComponent<Text>();
        PriTxt_1_5_2 = GameObject.Find("Canvas_land3/build_1_ui/build_05/5_2/5_2_txt").GetComponent<Text>();
        PriTxt_1_5_3 = GameObject.Find("Canvas_land3/build_1_ui/build_05/5_3/5_3_txt").GetComponent<Text>();
        PriTxt_1_5_4 = GameObject.Find("Canvas_land3/build_1_ui/build_05/5_4/5_4_txt").GetComponent<Text>();
        PriTxt_1_5_5 = GameObject.Find("Canvas_land3/build_1_ui/build_05/5_5/5_5_txt").GetComponent<Text>();


        // The gold total is loaded into GameManager's static field, which every levelup handler
        // reads for its price check. PlayerPrefs.GetInt gives 0 when "goldennum" has never been
        // saved.
        GameManager.m_GoldenAmount = PlayerPrefs.GetInt("goldennum");



        // Set to 1 on every Start rather than loaded from PlayerPrefs.
        island_level = 1;



        // Saved levels are read from keys "3_1" to "3_5", which the levelup handlers write back
        // after each click. A missing key reads as 0, so a new save starts with every building at
        // level 0.
        build1_level = PlayerPrefs.GetInt("3_1");
        build2_level = PlayerPrefs.GetInt("3_2");
        build3_level = PlayerPrefs.GetInt("3_3");
        build4_level = PlayerPrefs.GetInt("3_4");
        build5_level = PlayerPrefs.GetInt("3_5");
        

        // Replays each saved level so the buildings, buttons, icons and check marks match the
        // loaded state. This needs both the loaded levels and all the lookups above.
        ShowBuild1();
        ShowBuild2();
        ShowBuild3();
        ShowBuild4();
        ShowBuild5();
        // The panel is hidden only now, after every object inside it has been found and ShowBuildN
        // has finished changing it.
        CloseBuild();


        // Labels are filled after ShowBuildN has run. Labels for steps already bought are inactive
        // by then, so only the remaining prices show.
        PriTxt_1_1_1.text = prize_1_1_1.ToString();
        PriTxt_1_1_2.text = prize_1_1_2.ToString();
        PriTxt_1_1_3.text = prize_1_1_3.ToString();
        PriTxt_1_1_4.text = prize_1_1_4.ToString();
        PriTxt_1_1_5.text = prize_1_1_5.ToString();

        PriTxt_1_2_1.text = prize_1_2_1.ToString();
        PriTxt_1_2_2.text = prize_1_2_2.ToString();
        PriTxt_1_2_3.text = prize_1_2_3.ToString();
        PriTxt_1_2_4.text = prize_1_2_4.ToString();
        PriTxt_1_2_5.text = prize_1_2_5.ToString();

        PriTxt_1_3_1.text = prize_1_3_1.ToString();
        PriTxt_1_3_2.text = prize_1_3_2.ToString();
        PriTxt_1_3_3.text = prize_1_3_3.ToString();
        PriTxt_1_3_4.text = prize_1_3_4.ToString();
        PriTxt_1_3_5.text = prize_1_3_5.ToString();

        PriTxt_1_4_1.text = prize_1_4_1.ToString();
        PriTxt_1_4_2.text = prize_1_4_2.ToString();
        PriTxt_1_4_3.text = prize_1_4_3.ToString();
        PriTxt_1_4_4.text = prize_1_4_4.ToString();
        PriTxt_1_4_5.text = prize_1_4_5.ToString();

        PriTxt_1_5_1.text = prize_1_5_1.ToString();
        PriTxt_1_5_2.text = prize_1_5_2.ToString();
        PriTxt_1_5_3.text = prize_1_5_3.ToString();
        PriTxt_1_5_4.text = prize_1_5_4.ToString();
        PriTxt_1_5_5.text = prize_1_5_5.ToString();


        
        // The range 0 to 25 equals five buildings times five steps each.
        island1_exp.maxValue = 25;
        island1_exp.minValue = 0;
        // Example: levels 5, 5, 3, 0 and 2 give a value of 15, so Update shows "15/25" and does
        // not call LevelUp.
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;
        // On load, a fully built island shows the finish UI straight away, but only when
        // GameManager's island level is 3.
        if (island1_exp.value >= 25 && GameManager.Instance.m_Island_level == 3)
        {
            // If this condition is false, a full slider triggers LevelUp only through Update when
            // GameManager sets build_effect_mode to 1.
            LevelUp();
        }
        
    
    }

    // Update is called once per frame
    void Update()
    {
        // The slider value is a float, so a whole value such as 15 prints as "15", giving "15/25".
        island1_exp_txt.text = island1_exp.value.ToString() + "/25";
        // Both conditions must hold: the island must be complete (sum of levels at least 25) and
        // GameManager must have set build_effect_mode to 1.
        if (island1_exp.value >= 25 && GameManager.build_effect_mode == 1) 
        {
            LevelUp();
            // Clearing the shared flag makes this fire once per time GameManager sets it, rather
            // than every frame while the slider is full.
            GameManager.build_effect_mode = 0;
        }
    }


    /// <summary>
    /// Picks which GameManager panel to show by comparing the current island level with the
    /// maximum. Example: with m_Island_level 2 and max_Island_level 3, island_finish_UI opens; with
    /// both equal to 3, All_finish opens instead.
    /// </summary>
    public void LevelUp()
    {
        if (GameManager.Instance.m_Island_level < GameManager.Instance.max_Island_level) { //如果不是最後一關
            GameManager.Instance.island_finish_UI.SetActive(true);
        }
        else
        {
            // Reached when the current island level is equal to or above the maximum.
            GameManager.Instance.All_finish.SetActive(true);
        }
    }

    /// <summary>
    /// Removes the five saved building levels, so the next Start reads 0 for each building. The
    /// gold key "goldennum" is left alone, and the levels already in memory and on screen stay as
    /// they are until the scene runs Start again.
    /// </summary>
    public void destroymemery()
    {
        PlayerPrefs.DeleteKey("3_1");
        PlayerPrefs.DeleteKey("3_2");
        PlayerPrefs.DeleteKey("3_3");
        PlayerPrefs.DeleteKey("3_4");
        PlayerPrefs.DeleteKey("3_5");
    }

    public void OpenBuild()
    {
        
        // Only shows the panel; its contents were already set by Start and the levelup handlers.
        build_1_UI.SetActive(true);
    }

    /// <summary>
    /// Called from Start, from the panel's close button and after every successful purchase. A
    /// failed purchase does not call it, so the panel stays open behind the warning.
    /// </summary>
    public void CloseBuild()
    {
        build_1_UI.SetActive(false);
    }

    public void CloseIslandUI()
    {
        // Deactivating this GameObject also stops Unity from calling Update on this component
        // until it is activated again.
        gameObject.SetActive(false);
        // Stops the music source stored in the static field of sounds and resets its two mode
        // fields to 0.
        sounds.m_main_audio.Stop();
        sounds.Mode_BGM = 0;
        sounds.status = 0;
    }
    //第一層--------------------------
    public void Build_1_levelup()
    {
        // The current level selects the price of the next step; cases 0 to 4 cover steps 1 to 5.
        // At level 5 no case matches, so only the save and recompute after the switch run.
        // Example: at level 2 with 1000 gold, the price 960 is affordable, so the level becomes 3
        // and 960 gold is charged.
        switch (build1_level)
        {
            case 0:
                // The comparison uses >=, so gold exactly equal to the price, such as 600 against
                // 600, is enough.
                if (GameManager.m_GoldenAmount >= prize_1_1_1)
                {

                    // The level is raised before ShowBuild1 so that the replay includes the step
                    // just bought.
                    build1_level++;
                    ShowBuild1();
                    // Gold is charged through GameManager.SetGolden with a negative amount, after
                    // the visuals have been updated.
                    GameManager.Instance.SetGolden(-prize_1_1_1);
                    CloseBuild();
                    // A copy of GameManager's effect prefab is placed under island_name. Passing
                    // false to SetParent keeps its local values, and the next line moves it to the
                    // building's world position.
                    GameObject effect1 = Instantiate(GameManager.Instance.build_island_effect);
                    effect1.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect1.transform.position = build1.transform.position;
                }
                else
                {
                    // Not enough gold: only the warning panel opens, and the level, the gold and
                    // the panel stay unchanged.
                    GameManager.Instance.Warning_UI.SetActive(true);
                }
                break;

            case 1:
                // Step 2 costs 720. Example: with 700 gold the check fails and the warning
                // appears.
                if (GameManager.m_GoldenAmount >= prize_1_1_2)
                {

                    build1_level++;
                    ShowBuild1();
                    GameManager.Instance.SetGolden(-prize_1_1_2);
                    CloseBuild();
                    GameObject effect2 = Instantiate(GameManager.Instance.build_island_effect);
                    effect2.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect2.transform.position = build1.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }

                break;

            case 2:
                // Step 3 costs 960.
                if (GameManager.m_GoldenAmount >= prize_1_1_3)
                {

                    build1_level++;
                    ShowBuild1();
                    GameManager.Instance.SetGolden(-prize_1_1_3);
                    CloseBuild();
                    GameObject effect3 = Instantiate(GameManager.Instance.build_island_effect);
                    effect3.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect3.transform.position = build1.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }

                break;

            case 3:
                // Step 4 costs 1200.
                if (GameManager.m_GoldenAmount >= prize_1_1_4)
                {

                    build1_level++;
                    ShowBuild1();
                    GameManager.Instance.SetGolden(-prize_1_1_4);
                    CloseBuild();
                    GameObject effect4 = Instantiate(GameManager.Instance.build_island_effect);
                    effect4.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect4.transform.position = build1.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }
                break;

            case 4:
                // Step 5 costs 1800. After this step ShowBuild1 reaches case 5 and disables the
                // button.
                if (GameManager.m_GoldenAmount >= prize_1_1_5)
                {

                    build1_level++;
                    ShowBuild1();
                    GameManager.Instance.SetGolden(-prize_1_1_5);
                    CloseBuild();
                    GameObject effect5 = Instantiate(GameManager.Instance.build_island_effect);
                    effect5.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect5.transform.position = build1.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }
                break;
        }
        // Runs after every click, including failed ones and clicks at level 5, so the saved value
        // always matches the level in memory.
        PlayerPrefs.SetInt("3_1", build1_level);
        // Recomputes the sum of all five levels. When the sum reaches 25, Update can call LevelUp
        // once GameManager sets build_effect_mode.
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;
    }

    //第二層--------------------------------------------------------------------
    public void Build_2_levelup()
    {
        // Same flow as Build_1_levelup with the second building's prices. Example: at level 2 the
        // price is 1080, so 1100 gold is enough and leaves 20 after SetGolden.
        switch (build2_level)
        {
            case 0:
                // Step 1 of the second building costs 720.
                if (GameManager.m_GoldenAmount >= prize_1_2_1)
                {

                    // The level is raised before ShowBuild2 so the new step is replayed.
                    build2_level++;
                    ShowBuild2();
                    GameManager.Instance.SetGolden(-prize_1_2_1);
                    CloseBuild();
                    // The effect appears at the second building's position.
                    GameObject effect1 = Instantiate(GameManager.Instance.build_island_effect);
                    effect1.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect1.transform.position = build2.transform.position;
                }
                else
                {
                    // On a failed check only the warning opens, and build2_level stays the same.
                    GameManager.Instance.Warning_UI.SetActive(true);
                }
                break;

            case 1:
                // Step 2 costs 900.
                if (GameManager.m_GoldenAmount >= prize_1_2_2)
                {

                    build2_level++;
                    ShowBuild2();
                    GameManager.Instance.SetGolden(-prize_1_2_2);
                    CloseBuild();
                    GameObject effect2 = Instantiate(GameManager.Instance.build_island_effect);
                    effect2.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect2.transform.position = build2.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }

                break;

            case 2:
                // Step 3 costs 1080.
                if (GameManager.m_GoldenAmount >= prize_1_2_3)
                {

                    build2_level++;
                    ShowBuild2();
                    GameManager.Instance.SetGolden(-prize_1_2_3);
                    CloseBuild();
                    GameObject effect3 = Instantiate(GameManager.Instance.build_island_effect);
                    effect3.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect3.transform.position = build2.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }

                break;

            case 3:
                // Step 4 costs 1440.
                if (GameManager.m_GoldenAmount >= prize_1_2_4)
                {

                    build2_level++;
                    ShowBuild2();
                    GameManager.Instance.SetGolden(-prize_1_2_4);
                    CloseBuild();
                    GameObject effect4 = Instantiate(GameManager.Instance.build_island_effect);
                    effect4.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect4.transform.position = build2.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }
                break;

            case 4:
                // Step 5 costs 2280. This is the last step, after which ShowBuild2 disables the
                // button.
                if (GameManager.m_GoldenAmount >= prize_1_2_5)
                {

                    build2_level++;
                    ShowBuild2();
                    GameManager.Instance.SetGolden(-prize_1_2_5);
                    CloseBuild();
                    GameObject effect5 = Instantiate(GameManager.Instance.build_island_effect);
                    effect5.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect5.transform.position = build2.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }
                break;
        }
        // The second building's level is saved under "3_2" after every click.
        PlayerPrefs.SetInt("3_2", build2_level);
        // Recompute the island total for the slider and Update's completion check.
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;
    }

    //第三層--------------------------------------------------------------------
    public void Build_3_levelup()
    {
        // Same flow for the third building. Example: at level 0 with 800 gold, the price 840 is
        // not met, so the warning shows and "3_3" is saved as 0 again.
        switch (build3_level)
        {
            case 0:
                // Step 1 of the third building costs 840.
                if (GameManager.m_GoldenAmount >= prize_1_3_1)
                {

                    // The level is raised before ShowBuild3 so the replay covers the new step.
                    build3_level++;
                    ShowBuild3();
                    GameManager.Instance.SetGolden(-prize_1_3_1);
                    CloseBuild();
                    GameObject effect1 = Instantiate(GameManager.Instance.build_island_effect);
                    effect1.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    // The effect is placed at the third building's world position.
                    effect1.transform.position = build3.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }
                break;

            case 1:
                // Step 2 costs 1020.
                if (GameManager.m_GoldenAmount >= prize_1_3_2)
                {

                    build3_level++;
                    ShowBuild3();
                    GameManager.Instance.SetGolden(-prize_1_3_2);
                    CloseBuild();
                    GameObject effect2 = Instantiate(GameManager.Instance.build_island_effect);
                    effect2.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect2.transform.position = build3.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }

                break;

            case 2:
                // Step 3 costs 1320.
                if (GameManager.m_GoldenAmount >= prize_1_3_3)
                {

                    build3_level++;
                    ShowBuild3();
                    GameManager.Instance.SetGolden(-prize_1_3_3);
                    CloseBuild();
                    GameObject effect3 = Instantiate(GameManager.Instance.build_island_effect);
                    effect3.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect3.transform.position = build3.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }

                break;

            case 3:
                // Step 4 costs 1800.
                if (GameManager.m_GoldenAmount >= prize_1_3_4)
                {

                    build3_level++;
                    ShowBuild3();
                    GameManager.Instance.SetGolden(-prize_1_3_4);
                    CloseBuild();
                    GameObject effect4 = Instantiate(GameManager.Instance.build_island_effect);
                    effect4.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect4.transform.position = build3.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }
                break;

            case 4:
                // Step 5 costs 2700.
                if (GameManager.m_GoldenAmount >= prize_1_3_5)
                {

                    build3_level++;
                    ShowBuild3();
                    GameManager.Instance.SetGolden(-prize_1_3_5);
                    CloseBuild();
                    GameObject effect5 = Instantiate(GameManager.Instance.build_island_effect);
                    effect5.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect5.transform.position = build3.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }
                break;
        }
        // The third building's level is saved under "3_3" whatever the switch did.
        PlayerPrefs.SetInt("3_3", build3_level);
        // Slider total refreshed; for example, levels 5, 5, 5, 5 and 4 give 24, so the island is
        // not yet complete.
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;
    }

    //第四層--------------------------------------------------------------------
    public void Build_4_levelup()
    {
        // Same flow for the fourth building. Example: at level 3 the price is 1920, so 2000 gold
        // buys it, and 80 is left after SetGolden.
        switch (build4_level)
        {
            case 0:
                // Step 1 of the fourth building costs 960.
                if (GameManager.m_GoldenAmount >= prize_1_4_1)
                {

                    // The level is raised before ShowBuild4 so the replay includes it.
                    build4_level++;
                    ShowBuild4();
                    GameManager.Instance.SetGolden(-prize_1_4_1);
                    CloseBuild();
                    GameObject effect1 = Instantiate(GameManager.Instance.build_island_effect);
                    effect1.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    // The effect is placed at the fourth building's world position.
                    effect1.transform.position = build4.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }
                break;

            case 1:
                // Step 2 costs 1200.
                if (GameManager.m_GoldenAmount >= prize_1_4_2)
                {

                    build4_level++;
                    ShowBuild4();
                    GameManager.Instance.SetGolden(-prize_1_4_2);
                    CloseBuild();
                    GameObject effect2 = Instantiate(GameManager.Instance.build_island_effect);
                    effect2.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect2.transform.position = build4.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }

                break;

            case 2:
                // Step 3 costs 1440.
                if (GameManager.m_GoldenAmount >= prize_1_4_3)
                {

                    build4_level++;
                    ShowBuild4();
                    GameManager.Instance.SetGolden(-prize_1_4_3);
                    CloseBuild();
                    GameObject effect3 = Instantiate(GameManager.Instance.build_island_effect);
                    effect3.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect3.transform.position = build4.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }

                break;

            case 3:
                // Step 4 costs 1920.
                if (GameManager.m_GoldenAmount >= prize_1_4_4)
                {

                    build4_level++;
                    ShowBuild4();
                    GameManager.Instance.SetGolden(-prize_1_4_4);
                    CloseBuild();
                    GameObject effect4 = Instantiate(GameManager.Instance.build_island_effect);
                    effect4.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect4.transform.position = build4.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }
                break;

            case 4:
                // Step 5 costs 3000.
                if (GameManager.m_GoldenAmount >= prize_1_4_5)
                {

                    build4_level++;
                    ShowBuild4();
                    GameManager.Instance.SetGolden(-prize_1_4_5);
                    CloseBuild();
                    GameObject effect5 = Instantiate(GameManager.Instance.build_island_effect);
                    effect5.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect5.transform.position = build4.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }
                break;
        }
        // The fourth building's level is saved under "3_4" after every click.
        PlayerPrefs.SetInt("3_4", build4_level);
        // Slider total refreshed from all five levels.
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;
    }

    //第五層--------------------------------------------------------------------
    public void Build_5_levelup()
    {
        // Same flow for the fifth and most expensive building. Example: at level 4 the price is
        // 3600, so 3599 gold triggers the warning.
        switch (build5_level)
        {
            case 0:
                // Step 1 of the fifth building costs 1200.
                if (GameManager.m_GoldenAmount >= prize_1_5_1)
                {

                    // The level is raised before ShowBuild5 so the replay includes it.
                    build5_level++;
                    ShowBuild5();
                    GameManager.Instance.SetGolden(-prize_1_5_1);
                    CloseBuild();
                    GameObject effect1 = Instantiate(GameManager.Instance.build_island_effect);
                    effect1.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    // The effect is placed at the fifth building's world position.
                    effect1.transform.position = build5.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }
                break;

            case 1:
                // Step 2 costs 1500.
                if (GameManager.m_GoldenAmount >= prize_1_5_2)
                {

                    build5_level++;
                    ShowBuild5();
                    GameManager.Instance.SetGolden(-prize_1_5_2);
                    CloseBuild();
                    GameObject effect2 = Instantiate(GameManager.Instance.build_island_effect);
                    effect2.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect2.transform.position = build5.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }

                break;

            case 2:
                // Step 3 costs 1900.
                if (GameManager.m_GoldenAmount >= prize_1_5_3)
                {

                    build5_level++;
                    ShowBuild5();
                    GameManager.Instance.SetGolden(-prize_1_5_3);
                    CloseBuild();
                    GameObject effect3 = Instantiate(GameManager.Instance.build_island_effect);
                    effect3.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect3.transform.position = build5.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }

                break;

            case 3:
                // Step 4 costs 2400.
                if (GameManager.m_GoldenAmount >= prize_1_5_4)
                {

                    build5_level++;
                    ShowBuild5();
                    GameManager.Instance.SetGolden(-prize_1_5_4);
                    CloseBuild();
                    GameObject effect4 = Instantiate(GameManager.Instance.build_island_effect);
                    effect4.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect4.transform.position = build5.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }
                break;

            case 4:
                // Step 5 costs 3600. If every other building is already at 5, this purchase brings
                // the slider to 25.
                if (GameManager.m_GoldenAmount >= prize_1_5_5)
                {

                    build5_level++;
                    ShowBuild5();
                    GameManager.Instance.SetGolden(-prize_1_5_5);
                    CloseBuild();
                    GameObject effect5 = Instantiate(GameManager.Instance.build_island_effect);
                    effect5.transform.SetParent(GameObject.Find("Canvas_land3/island_name").GetComponent<Transform>(), false);
                    effect5.transform.position = build5.transform.position;
                }
                else
                {
                    GameManager.Instance.Warning_UI.SetActive(true);
                }
                break;
        }
        // The fifth building's level is saved under "3_5" after every click.
        PlayerPrefs.SetInt("3_5", build5_level);
        // Slider total refreshed; a sum of 25 lets Update call LevelUp once GameManager sets the
        // effect flag.
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;
    }



    /// <summary>
    /// Replays steps 1 to build1_level in order, and each case applies the change for one step.
    /// Later cases overwrite the building sprite and the button position set by earlier ones, so
    /// the final state matches the current level. Example: at level 3, case 1 shows the building
    /// and moves the button to slot 2, case 2 moves it to slot 3, and case 3 moves it to slot 4
    /// with the step-3 sprite.
    /// </summary>
    public void ShowBuild1()
    {
        // At level 0 the loop body never runs, so the building stays hidden as Start left it.
        for (int i = 1; i <= build1_level; i++)
        {
            switch (i)
            {
                case 1:
                    // Step 1 only makes the building visible; it keeps the sprite set in the scene
                    // until case 2 replaces it.
                    build1.SetActive(true);
                    // The button moves onto the next step's slot, and that slot's icon is swapped
                    // on the next line.
                    btn_build1.transform.position = UI_1_1_2.transform.position;

                    UI_1_1_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_1_2_0");
                    // A duigou copy is parented under the row with local values kept, then moved
                    // onto the price label of the step just completed. The label itself is hidden.
                    GameObject PriSpriTrue1 = Instantiate(duigou);
                    PriSpriTrue1.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_01").GetComponent<Transform>(), false);
                    PriSpriTrue1.transform.position = PriTxt_1_1_1.transform.position;
                    PriTxt_1_1_1.gameObject.SetActive(false);
                    break;

                case 2:
                    btn_build1.transform.position = UI_1_1_3.transform.position;

                    // From step 2 on, each case replaces the building's sprite with a Resources
                    // asset for that step; the path must exist under a Resources folder or the
                    // Image gets no sprite.
                    build1.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_1_2_0");
                    UI_1_1_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_1_3_0");
                    GameObject PriSpriTrue2 = Instantiate(duigou);
                    PriSpriTrue2.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_01").GetComponent<Transform>(), false);
                    PriSpriTrue2.transform.position = PriTxt_1_1_2.transform.position;
                    PriTxt_1_1_2.gameObject.SetActive(false);
                    break;

                case 3:
                    btn_build1.transform.position = UI_1_1_4.transform.position;

                    build1.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_1_3_0");
                    UI_1_1_4.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_1_4_0");
                    GameObject PriSpriTrue3 = Instantiate(duigou);
                    PriSpriTrue3.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_01").GetComponent<Transform>(), false);
                    PriSpriTrue3.transform.position = PriTxt_1_1_3.transform.position;
                    PriTxt_1_1_3.gameObject.SetActive(false);
                    break;

                case 4:
                    btn_build1.transform.position = UI_1_1_5.transform.position;

                    build1.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_1_4_0");
                    UI_1_1_5.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_1_5_0");
                    GameObject PriSpriTrue4 = Instantiate(duigou);
                    PriSpriTrue4.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_01").GetComponent<Transform>(), false);
                    PriSpriTrue4.transform.position = PriTxt_1_1_4.transform.position;
                    PriTxt_1_1_4.gameObject.SetActive(false);
                    break;

                case 5:
                    // The last step does not move the button but makes it non-interactable, so
                    // Build_1_levelup can no longer be clicked for this row.
                    btn_build1.interactable = false;

                    build1.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_1_5_0");
                    GameObject PriSpriTrue5 = Instantiate(duigou);
                    PriSpriTrue5.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_01").GetComponent<Transform>(), false);
                    PriSpriTrue5.transform.position = PriTxt_1_1_5.transform.position;
                    PriTxt_1_1_5.gameObject.SetActive(false);
                    break;

                // Saved levels above 5 reach this branch for every i past 5 and change nothing.
                default:
                    break;
            }
        }
    }

    //第二層--------------------------------
    public void ShowBuild2()
    {
        // Same replay for the second building: each step from 1 to build2_level is applied in
        // order, and the last one decides the sprite and button position.
        for (int i = 1; i <= build2_level; i++)
        {
            switch (i)
            {
                case 1:
                    // The second building first appears at step 1.
                    build2.SetActive(true);
                    btn_build2.transform.position = UI_1_2_2.transform.position;

                    UI_1_2_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_2_2_0");
                    // Each replayed step places a duigou copy under the build_02 row over that
                    // step's price label.
                    GameObject PriSpriTrue1 = Instantiate(duigou);
                    PriSpriTrue1.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_02").GetComponent<Transform>(), false);
                    PriSpriTrue1.transform.position = PriTxt_1_2_1.transform.position;
                    PriTxt_1_2_1.gameObject.SetActive(false);
                    break;

                case 2:
                    btn_build2.transform.position = UI_1_2_3.transform.position;

                    // From step 2 on, the second building's sprite comes from Resources.
                    build2.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_2_2_0");
                    UI_1_2_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_2_3_0");
                    GameObject PriSpriTrue2 = Instantiate(duigou);
                    PriSpriTrue2.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_02").GetComponent<Transform>(), false);
                    PriSpriTrue2.transform.position = PriTxt_1_2_2.transform.position;
                    PriTxt_1_2_2.gameObject.SetActive(false);
                    break;

                case 3:
                    btn_build2.transform.position = UI_1_2_4.transform.position;

                    build2.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_2_3_0");
                    UI_1_2_4.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_2_4_0");
                    GameObject PriSpriTrue3 = Instantiate(duigou);
                    PriSpriTrue3.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_02").GetComponent<Transform>(), false);
                    PriSpriTrue3.transform.position = PriTxt_1_2_3.transform.position;
                    PriTxt_1_2_3.gameObject.SetActive(false);
                    break;

                case 4:
                    btn_build2.transform.position = UI_1_2_5.transform.position;

                    build2.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_2_4_0");
                    UI_1_2_5.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_2_5_0");
                    GameObject PriSpriTrue4 = Instantiate(duigou);
                    PriSpriTrue4.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_02").GetComponent<Transform>(), false);
                    PriSpriTrue4.transform.position = PriTxt_1_2_4.transform.position;
                    PriTxt_1_2_4.gameObject.SetActive(false);
                    break;

                case 5:
                    // At step 5 the second row's button is disabled rather than moved.
                    btn_build2.interactable = false;

                    build2.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_2_5_0");
                    GameObject PriSpriTrue5 = Instantiate(duigou);
                    PriSpriTrue5.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_02").GetComponent<Transform>(), false);
                    PriSpriTrue5.transform.position = PriTxt_1_2_5.transform.position;
                    PriTxt_1_2_5.gameObject.SetActive(false);
                    break;

                // Levels above 5 have no further effect.
                default:
                    break;
            }
        }
    }


    //第三層--------------------------------
    public void ShowBuild3()
    {
        // Same replay for the third building. Example: level 1 only shows the building, moves the
        // button to slot 2 and marks price 1 done.
        for (int i = 1; i <= build3_level; i++)
        {
            switch (i)
            {
                case 1:
                    // The third building becomes visible at step 1.
                    build3.SetActive(true);
                    btn_build3.transform.position = UI_1_3_2.transform.position;

                    UI_1_3_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_3_2_0");
                    // The check mark goes under the build_03 row, over the completed step's label.
                    GameObject PriSpriTrue1 = Instantiate(duigou);
                    PriSpriTrue1.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_03").GetComponent<Transform>(), false);
                    PriSpriTrue1.transform.position = PriTxt_1_3_1.transform.position;
                    PriTxt_1_3_1.gameObject.SetActive(false);
                    break;

                case 2:
                    btn_build3.transform.position = UI_1_3_3.transform.position;

                    // Step 2 gives the third building its first replacement sprite.
                    build3.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_3_2_0");
                    UI_1_3_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_3_3_0");
                    GameObject PriSpriTrue2 = Instantiate(duigou);
                    PriSpriTrue2.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_03").GetComponent<Transform>(), false);
                    PriSpriTrue2.transform.position = PriTxt_1_3_2.transform.position;
                    PriTxt_1_3_2.gameObject.SetActive(false);
                    break;

                case 3:
                    btn_build3.transform.position = UI_1_3_4.transform.position;

                    build3.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_3_3_0");
                    UI_1_3_4.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_3_4_0");
                    GameObject PriSpriTrue3 = Instantiate(duigou);
                    PriSpriTrue3.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_03").GetComponent<Transform>(), false);
                    PriSpriTrue3.transform.position = PriTxt_1_3_3.transform.position;
                    PriTxt_1_3_3.gameObject.SetActive(false);
                    break;

                case 4:
                    btn_build3.transform.position = UI_1_3_5.transform.position;

                    build3.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_3_4_0");
                    UI_1_3_5.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_3_5_0");
                    GameObject PriSpriTrue4 = Instantiate(duigou);
                    PriSpriTrue4.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_03").GetComponent<Transform>(), false);
                    PriSpriTrue4.transform.position = PriTxt_1_3_4.transform.position;
                    PriTxt_1_3_4.gameObject.SetActive(false);
                    break;

                case 5:
                    // Step 5 disables the third row's button.
                    btn_build3.interactable = false;

                    build3.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_3_5_0");
                    GameObject PriSpriTrue5 = Instantiate(duigou);
                    PriSpriTrue5.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_03").GetComponent<Transform>(), false);
                    PriSpriTrue5.transform.position = PriTxt_1_3_5.transform.position;
                    PriTxt_1_3_5.gameObject.SetActive(false);
                    break;

                // Levels above 5 fall through here with no change.
                default:
                    break;
            }
        }
    }

    //第四層--------------------------------
    public void ShowBuild4()
    {
        // Same replay for the fourth building, from step 1 up to build4_level.
        for (int i = 1; i <= build4_level; i++)
        {
            switch (i)
            {
                case 1:
                    // The fourth building becomes visible at step 1.
                    build4.SetActive(true);
                    btn_build4.transform.position = UI_1_4_2.transform.position;

                    UI_1_4_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_4_2_0");
                    // The check mark goes under the build_04 row.
                    GameObject PriSpriTrue1 = Instantiate(duigou);
                    PriSpriTrue1.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_04").GetComponent<Transform>(), false);
                    PriSpriTrue1.transform.position = PriTxt_1_4_1.transform.position;
                    PriTxt_1_4_1.gameObject.SetActive(false);
                    break;

                case 2:
                    btn_build4.transform.position = UI_1_4_3.transform.position;

                    // Step 2 gives the fourth building its first replacement sprite.
                    build4.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_4_2_0");
                    UI_1_4_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_4_3_0");
                    GameObject PriSpriTrue2 = Instantiate(duigou);
                    PriSpriTrue2.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_04").GetComponent<Transform>(), false);
                    PriSpriTrue2.transform.position = PriTxt_1_4_2.transform.position;
                    PriTxt_1_4_2.gameObject.SetActive(false);
                    break;

                case 3:
                    btn_build4.transform.position = UI_1_4_4.transform.position;

                    build4.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_4_3_0");
                    UI_1_4_4.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_4_4_0");
                    GameObject PriSpriTrue3 = Instantiate(duigou);
                    PriSpriTrue3.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_04").GetComponent<Transform>(), false);
                    PriSpriTrue3.transform.position = PriTxt_1_4_3.transform.position;
                    PriTxt_1_4_3.gameObject.SetActive(false);
                    break;

                case 4:
                    btn_build4.transform.position = UI_1_4_5.transform.position;

                    build4.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_4_4_0");
                    UI_1_4_5.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_4_5_0");
                    GameObject PriSpriTrue4 = Instantiate(duigou);
                    PriSpriTrue4.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_04").GetComponent<Transform>(), false);
                    PriSpriTrue4.transform.position = PriTxt_1_4_4.transform.position;
                    PriTxt_1_4_4.gameObject.SetActive(false);
                    break;

                case 5:
                    // Step 5 disables the fourth row's button.
                    btn_build4.interactable = false;

                    build4.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_4_5_0");
                    GameObject PriSpriTrue5 = Instantiate(duigou);
                    PriSpriTrue5.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_04").GetComponent<Transform>(), false);
                    PriSpriTrue5.transform.position = PriTxt_1_4_5.transform.position;
                    PriTxt_1_4_5.gameObject.SetActive(false);
                    break;

                // Levels above 5 fall through here with no change.
                default:
                    break;
            }
        }
    }

    //第五層--------------------------------
    public void ShowBuild5()
    {
        // Same replay for the fifth building. Example: level 5 runs all five cases, ending with
        // the step-5 sprite, every price label hidden and the button disabled.
        for (int i = 1; i <= build5_level; i++)
        {
            switch (i)
            {
                case 1:
                    // The fifth building becomes visible at step 1.
                    build5.SetActive(true);
                    btn_build5.transform.position = UI_1_5_2.transform.position;

                    UI_1_5_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_5_2_0");
                    // The check mark goes under the build_05 row.
                    GameObject PriSpriTrue1 = Instantiate(duigou);
                    PriSpriTrue1.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_05").GetComponent<Transform>(), false);
                    PriSpriTrue1.transform.position = PriTxt_1_5_1.transform.position;
                    PriTxt_1_5_1.gameObject.SetActive(false);
                    break;

                case 2:
                    btn_build5.transform.position = UI_1_5_3.transform.position;

                    // Step 2 gives the fifth building its first replacement sprite.
                    build5.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_5_2_0");
                    UI_1_5_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_5_3_0");
                    GameObject PriSpriTrue2 = Instantiate(duigou);
                    PriSpriTrue2.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_05").GetComponent<Transform>(), false);
                    PriSpriTrue2.transform.position = PriTxt_1_5_2.transform.position;
                    PriTxt_1_5_2.gameObject.SetActive(false);
                    break;

                case 3:
                    btn_build5.transform.position = UI_1_5_4.transform.position;

                    build5.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_5_3_0");
                    UI_1_5_4.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_5_4_0");
                    GameObject PriSpriTrue3 = Instantiate(duigou);
                    PriSpriTrue3.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_05").GetComponent<Transform>(), false);
                    PriSpriTrue3.transform.position = PriTxt_1_5_3.transform.position;
                    PriTxt_1_5_3.gameObject.SetActive(false);
                    break;

                case 4:
                    btn_build5.transform.position = UI_1_5_5.transform.position;

                    build5.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_5_4_0");
                    UI_1_5_5.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon3/building_icon_3_5_5_0");
                    GameObject PriSpriTrue4 = Instantiate(duigou);
                    PriSpriTrue4.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_05").GetComponent<Transform>(), false);
                    PriSpriTrue4.transform.position = PriTxt_1_5_4.transform.position;
                    PriTxt_1_5_4.gameObject.SetActive(false);
                    break;

                case 5:
                    // Step 5 disables the fifth row's button; it stays on slot 5, where case 4
                    // placed it.
                    btn_build5.interactable = false;

                    build5.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet3/3_5_5_0");
                    GameObject PriSpriTrue5 = Instantiate(duigou);
                    PriSpriTrue5.transform.SetParent(GameObject.Find("Canvas_land3/build_1_ui/build_05").GetComponent<Transform>(), false);
                    PriSpriTrue5.transform.position = PriTxt_1_5_5.transform.position;
                    PriTxt_1_5_5.gameObject.SetActive(false);
                    break;

                // Levels above 5 fall through here with no change.
                default:
                    break;
            }
        }
    }
}
