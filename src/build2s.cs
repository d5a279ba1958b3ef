/*
 * Runs the building screen of one island under Canvas_land2: five buildings, each raised through
 * five levels by spending gold, with saved progress and an experience bar. Start finds every scene
 * object by path, wires the buttons, reads gold and the five levels from PlayerPrefs, then calls
 * ShowBuild1 to ShowBuild5 to replay the visuals of each stored level before hiding the panel. A
 * level-up button runs its Build_N_levelup, which checks the shared gold in GameManager, raises
 * the level, replays that building's visuals, spends the gold, saves the level and recomputes the
 * bar. Update keeps the bar's label current and calls LevelUp once the bar reaches 25 and
 * GameManager has set build_effect_mode to 1.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Most public references below are overwritten by GameObject.Find in Start, so anything set for
/// them in the Inspector is replaced. duigou, island1_exp and island1_exp_txt are never looked up
/// and must be assigned in the Inspector.
/// </summary>
public class build2s : MonoBehaviour {
    /// <summary>
    /// The build panel that holds all five level rows; OpenBuild shows it, CloseBuild hides it, and
    /// a successful level-up also hides it.
    /// </summary>
    public GameObject build_1_UI;
    /// <summary>
    /// Start sets this to 1 whatever was saved, and nothing else in this class reads it; the island
    /// progression that LevelUp checks lives in GameManager instead.
    /// </summary>
    public int island_level = 0;
    /// <summary>
    /// Prefab copied once for each reached level and placed over that level's price text, which is
    /// then hidden, so the row shows a marker instead of a price.
    /// </summary>
    public GameObject duigou;
    // build 指数
    public Slider island1_exp;
    /// <summary>
    /// Label drawn by Update as "value/25" from the slider above. The slider holds the sum of the
    /// five building levels, so it runs from 0 to 25.
    /// </summary>
    public Text island1_exp_txt;
    //build1
    public GameObject build1;
    /// <summary>
    /// Ranges from 0 to 5 and is saved under the PlayerPrefs key "2_1". It picks both the price to
    /// charge next and how many steps ShowBuild1 replays.
    /// </summary>
    public int build1_level = 0;
    /// <summary>
    /// The row's level-up button. ShowBuild1 moves it onto the slot of the next level to buy, and
    /// it becomes non-interactable at level 5.
    /// </summary>
    public Button btn_build1;
    /// <summary>
    /// Five slots in the row, slot k standing for level k. ShowBuild1 swaps in the icons of slots 2
    /// to 5 as the level rises and uses slot k+1 as the button's spot at level k.
    /// </summary>
    public GameObject UI_1_1_1;
    public GameObject UI_1_1_2;
    public GameObject UI_1_1_3;
    public GameObject UI_1_1_4;
    public GameObject UI_1_1_5;
    /// <summary>
    /// Price labels inside slots 1 to 5. Start writes the prices into them, and ShowBuild1 hides
    /// the label of every level already reached.
    /// </summary>
    public Text PriTxt_1_1_1;
    public Text PriTxt_1_1_2;
    public Text PriTxt_1_1_3;
    public Text PriTxt_1_1_4;
    public Text PriTxt_1_1_5;
    /// <summary>
    /// Cost of going from level k-1 to k, picked by Build_1_levelup's switch on the current level.
    /// For example, at level 2 it charges prize_1_1_3 = 480. All five sum to 2640.
    /// </summary>
    int prize_1_1_1 = 300;
    int prize_1_1_2 = 360;
    int prize_1_1_3 = 480;
    int prize_1_1_4 = 600;
    int prize_1_1_5 = 900;
    //build2
    public GameObject build2;
    /// <summary>
    /// Second building, set up the same way as the first: level 0 to 5 saved under "2_2", its own
    /// button, five slots and five price labels.
    /// </summary>
    public int build2_level = 0;
    public Button btn_build2;
    public GameObject UI_1_2_1;
    public GameObject UI_1_2_2;
    public GameObject UI_1_2_3;
    public GameObject UI_1_2_4;
    public GameObject UI_1_2_5;
    public Text PriTxt_1_2_1;
    public Text PriTxt_1_2_2;
    public Text PriTxt_1_2_3;
    public Text PriTxt_1_2_4;
    public Text PriTxt_1_2_5;
    /// <summary>
    /// Level prices for the second building, 3210 in total (360+450+540+720+1140).
    /// </summary>
    int prize_1_2_1 = 360;
    int prize_1_2_2 = 450;
    int prize_1_2_3 = 540;
    int prize_1_2_4 = 720;
    int prize_1_2_5 = 1140;
    //build3
    public GameObject build3;
    /// <summary>
    /// Third building, saved under "2_3", with the same slot and label layout as the others.
    /// </summary>
    public int build3_level = 0;
    public Button btn_build3;
    public GameObject UI_1_3_1;
    public GameObject UI_1_3_2;
    public GameObject UI_1_3_3;
    public GameObject UI_1_3_4;
    public GameObject UI_1_3_5;
    public Text PriTxt_1_3_1;
    public Text PriTxt_1_3_2;
    public Text PriTxt_1_3_3;
    public Text PriTxt_1_3_4;
    public Text PriTxt_1_3_5;
    /// <summary>
    /// Level prices for the third building, 3840 in total.
    /// </summary>
    int prize_1_3_1 = 420;
    int prize_1_3_2 = 510;
    int prize_1_3_3 = 660;
    int prize_1_3_4 = 900;
    int prize_1_3_5 = 1350;
    //build4
    public GameObject build4;
    /// <summary>
    /// Fourth building, saved under "2_4".
    /// </summary>
    public int build4_level = 0;
    public Button btn_build4;
    public GameObject UI_1_4_1;
    public GameObject UI_1_4_2;
    public GameObject UI_1_4_3;
    public GameObject UI_1_4_4;
    public GameObject UI_1_4_5;
    public Text PriTxt_1_4_1;
    public Text PriTxt_1_4_2;
    public Text PriTxt_1_4_3;
    public Text PriTxt_1_4_4;
    public Text PriTxt_1_4_5;
    /// <summary>
    /// Level prices for the fourth building, 4260 in total.
    /// </summary>
    int prize_1_4_1 = 480;
    int prize_1_4_2 = 600;
    int prize_1_4_3 = 720;
    int prize_1_4_4 = 960;
    int prize_1_4_5 = 1500;
    // build5
    public GameObject build5;
    /// <summary>
    /// Fifth building, saved under "2_5".
    /// </summary>
    public int build5_level = 0;
    public Button btn_build5;
    public GameObject UI_1_5_1;
    public GameObject UI_1_5_2;
    public GameObject UI_1_5_3;
    public GameObject UI_1_5_4;
    public GameObject UI_1_5_5;
    public Text PriTxt_1_5_1;
    public Text PriTxt_1_5_2;
    public Text PriTxt_1_5_3;
    public Text PriTxt_1_5_4;
    public Text PriTxt_1_5_5;
    /// <summary>
    /// Level prices for the fifth building, 5250 in total. All 25 levels across the island cost
    /// 19200 gold.
    /// </summary>
    int prize_1_5_1 = 600;
    int prize_1_5_2 = 750;
    int prize_1_5_3 = 900;
    int prize_1_5_4 = 1200;
    int prize_1_5_5 = 1800;

    // Use this for initialization
    void Start()
    {
        // GameObject.Find only returns active objects, so the panel and the building images must
        // be active in the scene when Start runs. The buildings are hidden right after they are
        // found, and the panel is hidden by CloseBuild only after every path under it has been
        // found.
        build_1_UI = GameObject.Find("Canvas_land2/build_1_ui");
        build1 = GameObject.Find("Canvas_land2/build_1_1");
        build2 = GameObject.Find("Canvas_land2/build_1_2");
        build3 = GameObject.Find("Canvas_land2/build_1_3");
        build4 = GameObject.Find("Canvas_land2/build_1_4");
        build5 = GameObject.Find("Canvas_land2/build_1_5");
        // Every building starts hidden; ShowBuildN turns back on each building whose stored level
        // is 1 or more.
        build1.SetActive(false);
        build2.SetActive(false);
        build3.SetActive(false);
        build4.SetActive(false);
        build5.SetActive(false);

        // Each level-up button is tied to its own Build_N_levelup. Start runs once per component,
        // so each listener is added once.
        btn_build1 = GameObject.Find("Canvas_land2/build_1_ui/build_01/build_1_levelup").GetComponent<Button>();
        btn_build1.onClick.AddListener(Build_1_levelup);

        btn_build2 = GameObject.Find("Canvas_land2/build_1_ui/build_02/build_2_levelup").GetComponent<Button>();
        btn_build2.onClick.AddListener(Build_2_levelup);

        btn_build3 = GameObject.Find("Canvas_land2/build_1_ui/build_03/build_3_levelup").GetComponent<Button>();
        btn_build3.onClick.AddListener(Build_3_levelup);

        btn_build4 = GameObject.Find("Canvas_land2/build_1_ui/build_04/build_4_levelup").GetComponent<Button>();
        btn_build4.onClick.AddListener(Build_4_levelup);

        btn_build5 = GameObject.Find("Canvas_land2/build_1_ui/build_05/build_5_levelup").GetComponent<Button>();
        btn_build5.onClick.AddListener(Build_5_levelup);

        //關閉建造ＵＩ
        Button btn_CloseBuild = GameObject.Find("Canvas_land2/build_1_ui/build_close_button").GetComponent<Button>();
        btn_CloseBuild.onClick.AddListener(CloseBuild);
        //打開建造ＵＩ
        Button btn_Build_1 = GameObject.Find("Canvas_land2/build/Hammer").GetComponent<Button>();
        // The hammer button outside the panel is the only way shown to reopen the build panel
        // after it is hidden.
        btn_Build_1.onClick.AddListener(OpenBuild);
        //關閉星球UI
        Button btn_CloseIsland = GameObject.Find("Canvas_land2/gotopinball/mode1_button").GetComponent<Button>();
        // This button leaves the island screen. CloseIslandUI deactivates this object, which also
        // stops this component's Update.
        btn_CloseIsland.onClick.AddListener(CloseIslandUI);

        // Slot objects for each row. ShowBuildN reads their positions to place the level-up button
        // and sets the icon sprites of slots 2 to 5.
        UI_1_1_1 = GameObject.Find("Canvas_land2/build_1_ui/build_01/1_1");
        UI_1_1_2 = GameObject.Find("Canvas_land2/build_1_ui/build_01/1_2");
        UI_1_1_3 = GameObject.Find("Canvas_land2/build_1_ui/build_01/1_3");
        UI_1_1_4 = GameObject.Find("Canvas_land2/build_1_ui/build_01/1_4");
        UI_1_1_5 = GameObject.Find("Canvas_land2/build_1_ui/build_01/1_5");

        UI_1_2_1 = GameObject.Find("Canvas_land2/build_1_ui/build_02/2_1");
        UI_1_2_2 = GameObject.Find("Canvas_land2/build_1_ui/build_02/2_2");
        UI_1_2_3 = GameObject.Find("Canvas_land2/build_1_ui/build_02/2_3");
        UI_1_2_4 = GameObject.Find("Canvas_land2/build_1_ui/build_02/2_4");
        UI_1_2_5 = GameObject.Find("Canvas_land2/build_1_ui/build_02/2_5");

        UI_1_3_1 = GameObject.Find("Canvas_land2/build_1_ui/build_03/3_1");
        UI_1_3_2 = GameObject.Find("Canvas_land2/build_1_ui/build_03/3_2");
        UI_1_3_3 = GameObject.Find("Canvas_land2/build_1_ui/build_03/3_3");
        UI_1_3_4 = GameObject.Find("Canvas_land2/build_1_ui/build_03/3_4");
        UI_1_3_5 = GameObject.Find("Canvas_land2/build_1_ui/build_03/3_5");

        UI_1_4_1 = GameObject.Find("Canvas_land2/build_1_ui/build_04/4_1");
        UI_1_4_2 = GameObject.Find("Canvas_land2/build_1_ui/build_04/4_2");
        UI_1_4_3 = GameObject.Find("Canvas_land2/build_1_ui/build_04/4_3");
        UI_1_4_4 = GameObject.Find("Canvas_land2/build_1_ui/build_04/4_4");
        UI_1_4_5 = GameObject.Find("Canvas_land2/build_1_ui/build_04/4_5");

        UI_1_5_1 = GameObject.Find("Canvas_land2/build_1_ui/build_05/5_1");
        UI_1_5_2 = GameObject.Find("Canvas_land2/build_1_ui/build_05/5_2");
        UI_1_5_3 = GameObject.Find("Canvas_land2/build_1_ui/build_05/5_3");
        UI_1_5_4 = GameObject.Find("Canvas_land2/build_1_ui/build_05/5_4");
        UI_1_5_5 = GameObject.Find("Canvas_land2/build_1_ui/build_05/5_5");

        // Each price label is a child of its slot. These must be found before ShowBuildN runs,
        // because the replay hides them and puts the marker at their positions.
        PriTxt_1_1_1 = GameObject.Find("Canvas_land2/build_1_ui/build_01/1_1/1_1_txt").GetComponent<Text>();
        PriTxt_1_1_2 = GameObject.Find("Canvas_land2/build_1_ui/build_01/1_2/1_2_txt").GetComponent<Text>();
        PriTxt_1_1_3 = GameObject.Find("Canvas_land2/build_1_ui/build_01/1_3/1_3_txt").GetComponent<Text>();
        PriTxt_1_1_4 = GameObject.Find("Canvas_land2/build_1_ui/build_01/1_4/1_4_txt").GetComponent<Text>();
        PriTxt_1_1_5 = GameObject.Find("Canvas_land2/build_1_ui/build_01/1_5/1_5_txt").GetComponent<Text>();

        PriTxt_1_2_1 = GameObject.Find("Canvas_land2/build_1_ui/build_02/2_1/2_1_txt").GetComponent<Text>();
        PriTxt_1_2_2 = GameObject.Find("Canvas_land2/build_1_ui/build_02/2_2/2_2_txt").GetComponent<Text>();
        PriTxt_1_2_3 = GameObject.Find("Canvas_land2/build_1_ui/build_02/2_3/2_3_txt").GetComponent<Text>();
        PriTxt_1_2_4 = GameObject.Find("Canvas_land2/build_1_ui/build_02/2_4/2_4_txt").GetComponent<Text>();
        PriTxt_1_2_5 = GameObject.Find("Canvas_land2/build_1_ui/build_02/2_5/2_5_txt").GetComponent<Text>();

        PriTxt_1_3_1 = GameObject.Find("Canvas_land2/build_1_ui/build_03/3_1/3_1_txt").GetComponent<Text>();
        PriTxt_1_3_2 = GameObject.Find("Canvas_land2/build_1_ui/build_03/3_2/3_2_txt").GetComponent<Text>();
        PriTxt_1_3_3 = GameObject.Find("Canvas_land2/build_1_ui/build_03/3_3/3_3_txt").GetComponent<Text>();
        PriTxt_1_3_4 = GameObject.Find("Canvas_land2/build_1_ui/build_03/3_4/3_4_txt").GetComponent<Text>();
        PriTxt_1_3_5 = GameObject.Find("Canvas_land2/build_1_ui/build_03/3_5/3_5_txt").GetComponent<Text>();

        PriTxt_1_4_1 = GameObject.Find("Canvas_land2/build_1_ui/build_04/4_1/4_1_txt").GetComponent<Text>();
        PriTxt_1_4_2 = GameObject.Find("Canvas_land2/build_1_ui/build_04/4_2/4_2_txt").GetComponent<Text>();
        PriTxt_1_4_3 = GameObject.Find("Canvas_land2/build_1_ui/build_04/4_3/4_3_txt").GetComponent<Text>();
        PriTxt_1_4_4 = GameObject.Find("Canvas_land2/build_1_ui/build_04/4_4/4_4_txt").GetComponent<Text>();
        PriTxt_1_4_5 = GameObject.Find("Canvas_land2/build_1_ui/build_04/4_5/4_5_txt").GetComponent<Text>();

        PriTxt_1_5_1 = GameObject.Find("Canvas_land2/build_1_ui/build_05/5_1/5_1_txt").GetComponent<Text>();
        PriTxt_1_5_2 = GameObject.Find("Canvas_land2/build_1_ui/build_05/5_2/5_2_txt").GetComponent<Text>();
        PriTxt_1_5_3 = GameObject.Find("Canvas_land2/build_1_ui/build_05/5_3/5_3_txt").GetComponent<Text>();
        PriTxt_1_5_4 = GameObject.Find("Canvas_land2/build_1_ui/build_05/5_4/5_4_txt").GetComponent<Text>();
        PriTxt_1_5_5 = GameObject.Find("Canvas_land2/build_1_ui/build_05/5_5/5_5_txt").GetComponent<Text>();

        // Gold is loaded into GameManager's static field, which every purchase check below
        // compares against. PlayerPrefs.GetInt gives 0 for a missing key.
        GameManager.m_GoldenAmount = PlayerPrefs.GetInt("goldennum");
        island_level = 1;
        // A missing key also reads as 0, so a new game has no buildings shown and each ShowBuildN
        // loop runs zero times.
        build1_level = PlayerPrefs.GetInt("2_1");
        build2_level = PlayerPrefs.GetInt("2_2");
        build3_level = PlayerPrefs.GetInt("2_3");
        build4_level = PlayerPrefs.GetInt("2_4");
        build5_level = PlayerPrefs.GetInt("2_5");


        // Replays the visuals of every stored level. This must follow all the lookups above, since
        // the replay moves buttons, swaps sprites and hides labels through those fields.
        ShowBuild1();
        ShowBuild2();
        ShowBuild3();
        ShowBuild4();
        ShowBuild5();
        // Hidden only after every lookup below the panel is done; the hammer button opens it
        // again.
        CloseBuild();

        //設定建造按鈕
        //Build1
        PriTxt_1_1_1.text = prize_1_1_1.ToString();
        // Labels of levels already reached were hidden by the replay above. Their text is still
        // written here, but the hidden ones are not shown.
        PriTxt_1_1_2.text = prize_1_1_2.ToString();
        PriTxt_1_1_3.text = prize_1_1_3.ToString();
        PriTxt_1_1_4.text = prize_1_1_4.ToString();
        PriTxt_1_1_5.text = prize_1_1_5.ToString();

        //Build2
        PriTxt_1_2_1.text = prize_1_2_1.ToString();
        PriTxt_1_2_2.text = prize_1_2_2.ToString();
        PriTxt_1_2_3.text = prize_1_2_3.ToString();
        PriTxt_1_2_4.text = prize_1_2_4.ToString();
        PriTxt_1_2_5.text = prize_1_2_5.ToString();

        //Build3
        PriTxt_1_3_1.text = prize_1_3_1.ToString();
        PriTxt_1_3_2.text = prize_1_3_2.ToString();
        PriTxt_1_3_3.text = prize_1_3_3.ToString();
        PriTxt_1_3_4.text = prize_1_3_4.ToString();
        PriTxt_1_3_5.text = prize_1_3_5.ToString();

        //Build4
        PriTxt_1_4_1.text = prize_1_4_1.ToString();
        PriTxt_1_4_2.text = prize_1_4_2.ToString();
        PriTxt_1_4_3.text = prize_1_4_3.ToString();
        PriTxt_1_4_4.text = prize_1_4_4.ToString();
        PriTxt_1_4_5.text = prize_1_4_5.ToString();

        //Build5
        PriTxt_1_5_1.text = prize_1_5_1.ToString();
        PriTxt_1_5_2.text = prize_1_5_2.ToString();
        PriTxt_1_5_3.text = prize_1_5_3.ToString();
        PriTxt_1_5_4.text = prize_1_5_4.ToString();
        PriTxt_1_5_5.text = prize_1_5_5.ToString();

        // 25 is five buildings times five levels each, so a full bar means every building is at
        // level 5.
        island1_exp.maxValue = 25;
        island1_exp.minValue = 0;
        // Example: levels 5, 3, 0, 2, 1 give a value of 11, shown by Update as "11/25".
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;
        // At startup the completion panel appears only when the bar is already full and
        // GameManager's island level is exactly 2.
        if (island1_exp.value >= 25 && GameManager.Instance.m_Island_level == 2)
        {
            LevelUp();
        }
    }
    // Update is called once per frame
    void Update()
    {
        // Rewritten every frame, so changes to the slider from purchases show up without further
        // calls.
        island1_exp_txt.text = island1_exp.value.ToString() + "/25";

        // build_effect_mode works as a one-shot switch set outside this class. While it stays 0, a
        // full bar does nothing here.
        if (island1_exp.value >= 25 && GameManager.build_effect_mode == 1)
        {
            LevelUp();
            // Reset to 0 right away so LevelUp runs only once for each time the switch is set, not
            // on every frame the bar stays full.
            GameManager.build_effect_mode = 0;
        }
    }
    /// <summary>
    /// Chooses which completion panel to show. Islands below GameManager's maximum open
    /// island_finish_UI, and the last island opens All_finish.
    /// </summary>
    public void LevelUp()
    {
        if (GameManager.Instance.m_Island_level < GameManager.Instance.max_Island_level)
        {
            GameManager.Instance.island_finish_UI.SetActive(true);
        }
        else
        {
            GameManager.Instance.All_finish.SetActive(true);
        }

    }
    /// <summary>
    /// Removes only the five building-level keys of this island. Gold under "goldennum" and the
    /// levels already in memory stay as they are, so the screen still shows the old progress until
    /// Start runs again.
    /// </summary>
    public void destroymemery()
    {
        PlayerPrefs.DeleteKey("2_1");
        PlayerPrefs.DeleteKey("2_2");
        PlayerPrefs.DeleteKey("2_3");
        PlayerPrefs.DeleteKey("2_4");
        PlayerPrefs.DeleteKey("2_5");
    }

    /// <summary>
    /// Shows the panel without refreshing it; its contents are kept current by the ShowBuildN calls
    /// that follow each purchase.
    /// </summary>
    public void OpenBuild()
    {
        build_1_UI.SetActive(true);
    }

    public void CloseBuild()
    {
        build_1_UI.SetActive(false);
    }

    /// <summary>
    /// Besides hiding this object, it stops the shared main audio source and resets the static
    /// music-mode and status values on sounds.
    /// </summary>
    public void CloseIslandUI()
    {
        this.gameObject.SetActive(false);
        //關閉背景音樂
        sounds.m_main_audio.Stop();
        sounds.Mode_BGM = 0;
        sounds.status = 0;
    }

    //Build1
    public void Build_1_levelup()
    {
        // The current level chooses both the case and the price of the next level. At level 5 no
        // case matches, so nothing is bought and no warning is shown.
        switch (build1_level)
        {
            case 0:
                // Example: with 500 gold at level 0, 500 >= 300 passes, the level becomes 1, and
                // -300 is passed to SetGolden. With 250 gold the check fails and only the warning
                // panel appears.
                if (GameManager.m_GoldenAmount >= prize_1_1_1)
                {
                    // The level is raised before ShowBuild1, because the replay loops up to the
                    // current level and would otherwise leave out the level just bought.
                    build1_level++;
                    ShowBuild1();
                    // The price is passed as a negative amount; the check above reads the static
                    // m_GoldenAmount, while the change goes through the GameManager instance.
                    GameManager.Instance.SetGolden(-prize_1_1_1);
                    CloseBuild();
                    // The effect is parented with worldPositionStays false and then moved to the
                    // building's world position, so it appears over the building whatever offset
                    // its new parent has.
                    GameObject levelup_effect1 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect1.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect1.transform.position = build1.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 1:
                // Same steps as case 0, charging prize_1_1_2 = 360 to reach level 2.
                if (GameManager.m_GoldenAmount >= prize_1_1_2)
                {
                    build1_level++;
                    ShowBuild1();
                    GameManager.Instance.SetGolden(-prize_1_1_2);
                    CloseBuild();
                    GameObject levelup_effect2 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect2.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect2.transform.position = build1.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 2:
                // Level 2 to 3 costs prize_1_1_3 = 480.
                if (GameManager.m_GoldenAmount >= prize_1_1_3)
                {
                    build1_level++;
                    ShowBuild1();
                    GameManager.Instance.SetGolden(-prize_1_1_3);
                    CloseBuild();
                    GameObject levelup_effect3 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect3.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect3.transform.position = build1.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 3:
                // Level 3 to 4 costs prize_1_1_4 = 600.
                if (GameManager.m_GoldenAmount >= prize_1_1_4)
                {
                    build1_level++;
                    ShowBuild1();
                    GameManager.Instance.SetGolden(-prize_1_1_4);
                    CloseBuild();
                    GameObject levelup_effect4 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect4.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect4.transform.position = build1.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 4:
                // The last purchase, 900 gold. After it ShowBuild1 disables the button, so this
                // method is not reached again through it.
                if (GameManager.m_GoldenAmount >= prize_1_1_5)
                {
                    build1_level++;
                    ShowBuild1();
                    GameManager.Instance.SetGolden(-prize_1_1_5);
                    CloseBuild();
                    GameObject levelup_effect5 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect5.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect5.transform.position = build1.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
        }
        // Saved on every click, including failed purchases and clicks at level 5, when the stored
        // value is simply written again unchanged.
        PlayerPrefs.SetInt("2_1", build1_level);
        // The bar is rebuilt from all five levels, not just the one changed; once it reaches 25,
        // Update can call LevelUp when build_effect_mode is set.
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;
    }

    //Build2
    public void Build_2_levelup()
    {
        // Same flow as Build_1_levelup, using the second building's prices (360 to 1140) and its
        // key "2_2".
        switch (build2_level)
        {
            case 0:
                // Example: at level 0 with 400 gold, 400 >= 360 buys level 1 and passes -360 to
                // SetGolden.
                if (GameManager.m_GoldenAmount >= prize_1_2_1)
                {
                    build2_level++;
                    ShowBuild2();
                    GameManager.Instance.SetGolden(-prize_1_2_1);
                    CloseBuild();
                    GameObject levelup_effect1 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect1.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    // The effect is placed over the second building.
                    levelup_effect1.transform.position = build2.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 1:
                if (GameManager.m_GoldenAmount >= prize_1_2_2)
                {
                    build2_level++;
                    ShowBuild2();
                    GameManager.Instance.SetGolden(-prize_1_2_2);
                    CloseBuild();
                    GameObject levelup_effect2 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect2.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect2.transform.position = build2.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 2:
                if (GameManager.m_GoldenAmount >= prize_1_2_3)
                {
                    build2_level++;
                    ShowBuild2();
                    GameManager.Instance.SetGolden(-prize_1_2_3);
                    CloseBuild();
                    GameObject levelup_effect3 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect3.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect3.transform.position = build2.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 3:
                if (GameManager.m_GoldenAmount >= prize_1_2_4)
                {
                    build2_level++;
                    ShowBuild2();
                    GameManager.Instance.SetGolden(-prize_1_2_4);
                    CloseBuild();
                    GameObject levelup_effect4 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect4.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect4.transform.position = build2.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 4:
                // Final level for the second building, 1140 gold; ShowBuild2 then disables its
                // button.
                if (GameManager.m_GoldenAmount >= prize_1_2_5)
                {
                    build2_level++;
                    ShowBuild2();
                    GameManager.Instance.SetGolden(-prize_1_2_5);
                    CloseBuild();
                    GameObject levelup_effect5 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect5.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect5.transform.position = build2.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
        }
        // Written even when the purchase failed or the building was already at level 5.
        PlayerPrefs.SetInt("2_2", build2_level);
        // The bar sum counts all five buildings, so it stays correct whichever building changed.
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;
    }

    //Build3
    public void Build_3_levelup()
    {
        // Same flow for the third building, prices 420 to 1350, key "2_3".
        switch (build3_level)
        {
            case 0:
                if (GameManager.m_GoldenAmount >= prize_1_3_1)
                {
                    build3_level++;
                    ShowBuild3();
                    GameManager.Instance.SetGolden(-prize_1_3_1);
                    CloseBuild();
                    GameObject levelup_effect1 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect1.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect1.transform.position = build3.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 1:
                // Level 1 to 2 costs 510 gold.
                if (GameManager.m_GoldenAmount >= prize_1_3_2)
                {
                    build3_level++;
                    ShowBuild3();
                    GameManager.Instance.SetGolden(-prize_1_3_2);
                    CloseBuild();
                    GameObject levelup_effect2 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect2.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect2.transform.position = build3.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 2:
                if (GameManager.m_GoldenAmount >= prize_1_3_3)
                {
                    build3_level++;
                    ShowBuild3();
                    GameManager.Instance.SetGolden(-prize_1_3_3);
                    CloseBuild();
                    GameObject levelup_effect3 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect3.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect3.transform.position = build3.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 3:
                if (GameManager.m_GoldenAmount >= prize_1_3_4)
                {
                    build3_level++;
                    ShowBuild3();
                    GameManager.Instance.SetGolden(-prize_1_3_4);
                    CloseBuild();
                    GameObject levelup_effect4 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect4.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect4.transform.position = build3.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 4:
                // Final level for the third building, 1350 gold.
                if (GameManager.m_GoldenAmount >= prize_1_3_5)
                {
                    build3_level++;
                    ShowBuild3();
                    GameManager.Instance.SetGolden(-prize_1_3_5);
                    CloseBuild();
                    GameObject levelup_effect5 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect5.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect5.transform.position = build3.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
        }
        // Saved regardless of whether a level was bought.
        PlayerPrefs.SetInt("2_3", build3_level);
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;
    }

    //Build4
    public void Build_4_levelup()
    {
        // Same flow for the fourth building, prices 480 to 1500, key "2_4".
        switch (build4_level)
        {
            case 0:
                if (GameManager.m_GoldenAmount >= prize_1_4_1)
                {
                    build4_level++;
                    ShowBuild4();
                    GameManager.Instance.SetGolden(-prize_1_4_1);
                    CloseBuild();
                    GameObject levelup_effect1 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect1.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect1.transform.position = build4.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 1:
                if (GameManager.m_GoldenAmount >= prize_1_4_2)
                {
                    build4_level++;
                    ShowBuild4();
                    GameManager.Instance.SetGolden(-prize_1_4_2);
                    CloseBuild();
                    GameObject levelup_effect2 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect2.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect2.transform.position = build4.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 2:
                if (GameManager.m_GoldenAmount >= prize_1_4_3)
                {
                    build4_level++;
                    ShowBuild4();
                    GameManager.Instance.SetGolden(-prize_1_4_3);
                    CloseBuild();
                    GameObject levelup_effect3 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect3.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect3.transform.position = build4.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 3:
                // Level 3 to 4 costs 960 gold.
                if (GameManager.m_GoldenAmount >= prize_1_4_4)
                {
                    build4_level++;
                    ShowBuild4();
                    GameManager.Instance.SetGolden(-prize_1_4_4);
                    CloseBuild();
                    GameObject levelup_effect4 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect4.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect4.transform.position = build4.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 4:
                // Final level for the fourth building, 1500 gold.
                if (GameManager.m_GoldenAmount >= prize_1_4_5)
                {
                    build4_level++;
                    ShowBuild4();
                    GameManager.Instance.SetGolden(-prize_1_4_5);
                    CloseBuild();
                    GameObject levelup_effect5 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect5.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect5.transform.position = build4.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
        }
        // Saved regardless of whether a level was bought.
        PlayerPrefs.SetInt("2_4", build4_level);
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;
    }

    //Build5
    public void Build_5_levelup()
    {
        // Same flow for the fifth building, prices 600 to 1800, key "2_5".
        switch (build5_level)
        {
            case 0:
                // Example: at level 0 with 599 gold, 599 >= 600 fails and the warning panel opens;
                // the level, gold and panel stay as they were.
                if (GameManager.m_GoldenAmount >= prize_1_5_1)
                {
                    build5_level++;
                    ShowBuild5();
                    GameManager.Instance.SetGolden(-prize_1_5_1);
                    CloseBuild();
                    GameObject levelup_effect1 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect1.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect1.transform.position = build5.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 1:
                if (GameManager.m_GoldenAmount >= prize_1_5_2)
                {
                    build5_level++;
                    ShowBuild5();
                    GameManager.Instance.SetGolden(-prize_1_5_2);
                    CloseBuild();
                    GameObject levelup_effect2 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect2.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect2.transform.position = build5.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 2:
                if (GameManager.m_GoldenAmount >= prize_1_5_3)
                {
                    build5_level++;
                    ShowBuild5();
                    GameManager.Instance.SetGolden(-prize_1_5_3);
                    CloseBuild();
                    GameObject levelup_effect3 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect3.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect3.transform.position = build5.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 3:
                if (GameManager.m_GoldenAmount >= prize_1_5_4)
                {
                    build5_level++;
                    ShowBuild5();
                    GameManager.Instance.SetGolden(-prize_1_5_4);
                    CloseBuild();
                    GameObject levelup_effect4 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect4.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect4.transform.position = build5.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
            case 4:
                // Final level for the fifth building, 1800 gold, the highest single price on this
                // island.
                if (GameManager.m_GoldenAmount >= prize_1_5_5)
                {
                    build5_level++;
                    ShowBuild5();
                    GameManager.Instance.SetGolden(-prize_1_5_5);
                    CloseBuild();
                    GameObject levelup_effect5 = Instantiate(GameManager.Instance.build_island_effect);
                    levelup_effect5.transform.SetParent(GameObject.Find("Canvas_land2/island_name").GetComponent<Transform>(), false);
                    levelup_effect5.transform.position = build5.transform.position;
                }
                else
                    GameManager.Instance.Warning_UI.SetActive(true);
                break;
        }
        // Saved regardless of whether a level was bought.
        PlayerPrefs.SetInt("2_5", build5_level);
        // Once this building reaches level 5 as the last one, the sum hits 25 and the bar is full.
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;
    }

    //Show Build
    public void ShowBuild1()
    {
        // Replays every level from 1 up to the current one, so it works the same after loading and
        // after a purchase. Later cases overwrite the button position and building sprite, so the
        // highest reached level decides what is shown.
        for (int i = 1; i <= build1_level; i++)
        {
            switch (i)
            {
                // Reaching level 1 is what makes the building visible; it keeps the sprite it
                // already has in the scene until level 2.
                case 1:
                    build1.SetActive(true);
                    // The button moves onto the slot of the next level to buy. Example: at level 3
                    // the loop ends on case 3, leaving the button on slot 4.
                    btn_build1.transform.position = UI_1_1_2.transform.position;
                    UI_1_1_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_1_2_0");
                    // The marker is parented to the row with worldPositionStays false, then moved
                    // to the price label's world position before that label is hidden.
                    GameObject obj1 = Instantiate(duigou);
                    obj1.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_01").GetComponent<Transform>(), false);
                    obj1.transform.position = PriTxt_1_1_1.transform.position;
                    PriTxt_1_1_1.gameObject.SetActive(false);
                    break;
                case 2:
                    btn_build1.transform.position = UI_1_1_3.transform.position;
                    // From level 2 on, the building's image is swapped for the sprite of that
                    // level from Resources; a missing sprite path would leave the image with no
                    // sprite.
                    build1.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_1_2_0");
                    UI_1_1_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_1_3_0");
                    GameObject obj2 = Instantiate(duigou);
                    obj2.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_01").GetComponent<Transform>(), false);
                    obj2.transform.position = PriTxt_1_1_2.transform.position;
                    PriTxt_1_1_2.gameObject.SetActive(false);
                    break;
                case 3:
                    btn_build1.transform.position = UI_1_1_4.transform.position;
                    build1.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_1_3_0");
                    UI_1_1_4.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_1_4_0");
                    GameObject obj3 = Instantiate(duigou);
                    obj3.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_01").GetComponent<Transform>(), false);
                    obj3.transform.position = PriTxt_1_1_3.transform.position;
                    PriTxt_1_1_3.gameObject.SetActive(false);
                    break;
                case 4:
                    btn_build1.transform.position = UI_1_1_5.transform.position;
                    build1.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_1_4_0");
                    UI_1_1_5.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_1_5_0");
                    GameObject obj4 = Instantiate(duigou);
                    obj4.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_01").GetComponent<Transform>(), false);
                    obj4.transform.position = PriTxt_1_1_4.transform.position;
                    PriTxt_1_1_4.gameObject.SetActive(false);
                    break;
                case 5:
                    // At level 5 the button is not moved again, so it stays on slot 5 from case 4
                    // but can no longer be clicked.
                    btn_build1.interactable = false;
                    build1.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_1_5_0");
                    GameObject obj5 = Instantiate(duigou);
                    obj5.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_01").GetComponent<Transform>(), false);
                    obj5.transform.position = PriTxt_1_1_5.transform.position;
                    PriTxt_1_1_5.gameObject.SetActive(false);
                    break;
            }
        }
    }

    public void ShowBuild2()
    {
        // Same replay for the second building, loop 1 to build2_level, with sprites under
        // planets/planet2 and buildingIcon2.
        for (int i = 1; i <= build2_level; i++)
        {
            switch (i)
            {
                case 1:
                    // The second building becomes visible from level 1.
                    build2.SetActive(true);
                    btn_build2.transform.position = UI_1_2_2.transform.position;
                    UI_1_2_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_2_2_0");
                    GameObject obj1 = Instantiate(duigou);
                    obj1.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_02").GetComponent<Transform>(), false);
                    obj1.transform.position = PriTxt_1_2_1.transform.position;
                    PriTxt_1_2_1.gameObject.SetActive(false);
                    break;
                case 2:
                    // Level 2 moves the button to slot 3 and sets the building's level-2 sprite.
                    btn_build2.transform.position = UI_1_2_3.transform.position;
                    build2.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_2_2_0");
                    UI_1_2_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_2_3_0");
                    GameObject obj2 = Instantiate(duigou);
                    obj2.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_02").GetComponent<Transform>(), false);
                    obj2.transform.position = PriTxt_1_2_2.transform.position;
                    PriTxt_1_2_2.gameObject.SetActive(false);
                    break;
                case 3:
                    btn_build2.transform.position = UI_1_2_4.transform.position;
                    build2.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_2_3_0");
                    UI_1_2_4.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_2_4_0");
                    GameObject obj3 = Instantiate(duigou);
                    obj3.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_02").GetComponent<Transform>(), false);
                    obj3.transform.position = PriTxt_1_2_3.transform.position;
                    PriTxt_1_2_3.gameObject.SetActive(false);
                    break;
                case 4:
                    btn_build2.transform.position = UI_1_2_5.transform.position;
                    build2.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_2_4_0");
                    UI_1_2_5.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_2_5_0");
                    GameObject obj4 = Instantiate(duigou);
                    obj4.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_02").GetComponent<Transform>(), false);
                    obj4.transform.position = PriTxt_1_2_4.transform.position;
                    PriTxt_1_2_4.gameObject.SetActive(false);
                    break;
                case 5:
                    // Level 5 disables the second row's button, so Build_2_levelup can no longer
                    // be clicked.
                    btn_build2.interactable = false;
                    build2.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_2_5_0");
                    GameObject obj5 = Instantiate(duigou);
                    obj5.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_02").GetComponent<Transform>(), false);
                    obj5.transform.position = PriTxt_1_2_5.transform.position;
                    PriTxt_1_2_5.gameObject.SetActive(false);
                    break;
            }
        }
    }

    public void ShowBuild3()
    {
        // Same replay for the third building; the final button position and sprite come from the
        // highest case the loop reaches.
        for (int i = 1; i <= build3_level; i++)
        {
            switch (i)
            {
                case 1:
                    // The third building becomes visible from level 1.
                    build3.SetActive(true);
                    btn_build3.transform.position = UI_1_3_2.transform.position;
                    UI_1_3_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_3_2_0");
                    GameObject obj1 = Instantiate(duigou);
                    obj1.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_03").GetComponent<Transform>(), false);
                    obj1.transform.position = PriTxt_1_3_1.transform.position;
                    PriTxt_1_3_1.gameObject.SetActive(false);
                    break;
                case 2:
                    btn_build3.transform.position = UI_1_3_3.transform.position;
                    build3.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_3_2_0");
                    UI_1_3_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_3_3_0");
                    GameObject obj2 = Instantiate(duigou);
                    obj2.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_03").GetComponent<Transform>(), false);
                    obj2.transform.position = PriTxt_1_3_2.transform.position;
                    PriTxt_1_3_2.gameObject.SetActive(false);
                    break;
                case 3:
                    btn_build3.transform.position = UI_1_3_4.transform.position;
                    build3.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_3_3_0");
                    UI_1_3_4.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_3_4_0");
                    GameObject obj3 = Instantiate(duigou);
                    obj3.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_03").GetComponent<Transform>(), false);
                    obj3.transform.position = PriTxt_1_3_3.transform.position;
                    PriTxt_1_3_3.gameObject.SetActive(false);
                    break;
                case 4:
                    // Level 4 moves the button to the last slot, where it stays after level 5.
                    btn_build3.transform.position = UI_1_3_5.transform.position;
                    build3.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_3_4_0");
                    UI_1_3_5.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_3_5_0");
                    GameObject obj4 = Instantiate(duigou);
                    obj4.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_03").GetComponent<Transform>(), false);
                    obj4.transform.position = PriTxt_1_3_4.transform.position;
                    PriTxt_1_3_4.gameObject.SetActive(false);
                    break;
                case 5:
                    // Level 5 disables the third row's button.
                    btn_build3.interactable = false;
                    build3.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_3_5_0");
                    GameObject obj5 = Instantiate(duigou);
                    obj5.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_03").GetComponent<Transform>(), false);
                    obj5.transform.position = PriTxt_1_3_5.transform.position;
                    PriTxt_1_3_5.gameObject.SetActive(false);
                    break;
            }
        }
    }

    public void ShowBuild4()
    {
        // Same replay for the fourth building.
        for (int i = 1; i <= build4_level; i++)
        {
            switch (i)
            {
                case 1:
                    // The fourth building becomes visible from level 1.
                    build4.SetActive(true);
                    btn_build4.transform.position = UI_1_4_2.transform.position;
                    UI_1_4_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_4_2_0");
                    GameObject obj1 = Instantiate(duigou);
                    obj1.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_04").GetComponent<Transform>(), false);
                    obj1.transform.position = PriTxt_1_4_1.transform.position;
                    PriTxt_1_4_1.gameObject.SetActive(false);
                    break;
                case 2:
                    btn_build4.transform.position = UI_1_4_3.transform.position;
                    build4.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_4_2_0");
                    UI_1_4_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_4_3_0");
                    GameObject obj2 = Instantiate(duigou);
                    obj2.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_04").GetComponent<Transform>(), false);
                    obj2.transform.position = PriTxt_1_4_2.transform.position;
                    PriTxt_1_4_2.gameObject.SetActive(false);
                    break;
                case 3:
                    btn_build4.transform.position = UI_1_4_4.transform.position;
                    build4.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_4_3_0");
                    UI_1_4_4.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_4_4_0");
                    GameObject obj3 = Instantiate(duigou);
                    obj3.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_04").GetComponent<Transform>(), false);
                    obj3.transform.position = PriTxt_1_4_3.transform.position;
                    PriTxt_1_4_3.gameObject.SetActive(false);
                    break;
                case 4:
                    btn_build4.transform.position = UI_1_4_5.transform.position;
                    build4.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_4_4_0");
                    UI_1_4_5.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_4_5_0");
                    // Marker for level 4 goes over the level-4 price label, which is then hidden.
                    GameObject obj4 = Instantiate(duigou);
                    obj4.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_04").GetComponent<Transform>(), false);
                    obj4.transform.position = PriTxt_1_4_4.transform.position;
                    PriTxt_1_4_4.gameObject.SetActive(false);
                    break;
                case 5:
                    // Level 5 disables the fourth row's button.
                    btn_build4.interactable = false;
                    build4.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_4_5_0");
                    GameObject obj5 = Instantiate(duigou);
                    obj5.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_04").GetComponent<Transform>(), false);
                    obj5.transform.position = PriTxt_1_4_5.transform.position;
                    PriTxt_1_4_5.gameObject.SetActive(false);
                    break;
            }
        }
    }

    public void ShowBuild5()
    {
        // Same replay for the fifth building; with a saved level of 0 the loop body never runs and
        // the building stays hidden.
        for (int i = 1; i <= build5_level; i++)
        {
            switch (i)
            {
                case 1:
                    // The fifth building becomes visible from level 1.
                    build5.SetActive(true);
                    btn_build5.transform.position = UI_1_5_2.transform.position;
                    UI_1_5_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_5_2_0");
                    GameObject obj1 = Instantiate(duigou);
                    obj1.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_05").GetComponent<Transform>(), false);
                    obj1.transform.position = PriTxt_1_5_1.transform.position;
                    PriTxt_1_5_1.gameObject.SetActive(false);
                    break;
                case 2:
                    btn_build5.transform.position = UI_1_5_3.transform.position;
                    build5.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_5_2_0");
                    UI_1_5_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_5_3_0");
                    GameObject obj2 = Instantiate(duigou);
                    obj2.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_05").GetComponent<Transform>(), false);
                    obj2.transform.position = PriTxt_1_5_2.transform.position;
                    PriTxt_1_5_2.gameObject.SetActive(false);
                    break;
                case 3:
                    btn_build5.transform.position = UI_1_5_4.transform.position;
                    build5.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_5_3_0");
                    UI_1_5_4.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_5_4_0");
                    GameObject obj3 = Instantiate(duigou);
                    obj3.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_05").GetComponent<Transform>(), false);
                    obj3.transform.position = PriTxt_1_5_3.transform.position;
                    PriTxt_1_5_3.gameObject.SetActive(false);
                    break;
                case 4:
                    // Level 4 moves the button to slot 5 and shows that slot's icon.
                    btn_build5.transform.position = UI_1_5_5.transform.position;
                    build5.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_5_4_0");
                    UI_1_5_5.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon2/building_icon_2_5_5_0");
                    GameObject obj4 = Instantiate(duigou);
                    obj4.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_05").GetComponent<Transform>(), false);
                    obj4.transform.position = PriTxt_1_5_4.transform.position;
                    PriTxt_1_5_4.gameObject.SetActive(false);
                    break;
                case 5:
                    // Level 5 disables the fifth row's button; with all five rows at this point
                    // the bar reads 25.
                    btn_build5.interactable = false;
                    build5.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet2/2_5_5_0");

                    // The last marker covers the level-5 price label, so a finished row shows a
                    // marker on every slot.
                    GameObject obj5 = Instantiate(duigou);
                    obj5.transform.SetParent(GameObject.Find("Canvas_land2/build_1_ui/build_05").GetComponent<Transform>(), false);
                    obj5.transform.position = PriTxt_1_5_5.transform.position;
                    PriTxt_1_5_5.gameObject.SetActive(false);
                    break;
            }
        }
    }
}
