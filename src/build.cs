/*
 * Runs the upgrade screen of the first island: five planets, each built up through five paid
 * steps, with their levels kept in PlayerPrefs. Start looks up the scene objects by path under
 * Canvas_land1, wires the buttons, loads the saved levels and replays them through the ShowBuild
 * methods. It then sets a 0 to 25 slider to the sum of the levels. Each level-up button runs its
 * Build_N_levelup handler, which checks GameManager's gold, raises the level, redraws, charges the
 * cost, saves and refreshes the slider. A full slider makes LevelUp open one of two GameManager
 * finish panels.
 */
using UnityEngine;
using UnityEngine.UI;

public class build : MonoBehaviour
{
    public int island_level;

    /// <summary>
    /// Panel with the five upgrade rows; Start finds it by path, and OpenBuild and CloseBuild
    /// toggle it. GameObject.Find only returns active objects, so the panel and everything under it
    /// must be active in the scene when Start begins. Otherwise the lookups under build_1_ui come
    /// back null.
    /// </summary>
    public GameObject build_1_UI;

    //建造狀態------------------------
    //序號1
    public GameObject duigou;
    /// <summary>
    /// Island progress bar. Start does not look it up, so it must already be assigned on the
    /// component. Start gives it the range 0 to 25, and each Build_N_levelup sets its value to the
    /// sum of the five levels, so five planets at the top level 5 fill it exactly.
    /// </summary>
    public Slider island1_exp;
    /// <summary>
    /// Also has to be assigned outside Start; Update rewrites it every frame as the slider value
    /// followed by "/25".
    /// </summary>
    public Text island1_exp_txt;
    /// <summary>
    /// Planet 1 picture on the island. Start hides it; ShowBuild1 shows it from level 1 on and
    /// swaps its sprite at steps 2 to 5.
    /// </summary>
    public GameObject build1;//建造1-1外星球
    /// <summary>
    /// Steps bought for planet 1, from 0 to 5. Start reads it from the PlayerPrefs key "1_1", and
    /// Build_1_levelup writes it back under the same key after every press; a missing key reads as
    /// 0.
    /// </summary>
    public int build1_level;
    /// <summary>
    /// Level-up button of row 1. ShowBuild1 moves it onto the slot of the next step to buy and
    /// makes it non-interactable after step 5, which stops further clicks.
    /// </summary>
    public Button btn_build1;
    /// <summary>
    /// Step slots of row 1, one per step. Once step k is bought, ShowBuild1 gives slot k+1 its icon
    /// sprite and moves the button onto it; slot 1 is never changed here.
    /// </summary>
    public GameObject UI_1_1_1;//建造按鈕
    public GameObject UI_1_1_2;//建造按鈕
    public GameObject UI_1_1_3;//建造按鈕
    public GameObject UI_1_1_4;//建造按鈕
    public GameObject UI_1_1_5;//建造按鈕
    /// <summary>
    /// Cost labels of row 1, one per step. Start writes the matching prize value into each one;
    /// ShowBuild1 deactivates a label once its step is bought and puts a checkmark where it was.
    /// </summary>
    public Text PriTxt_1_1_1;
    public Text PriTxt_1_1_2;
    public Text PriTxt_1_1_3;
    public Text PriTxt_1_1_4;
    public Text PriTxt_1_1_5;
    //序號2
    public GameObject build2;//建造1-2外星球
    /// <summary>
    /// Planet 2 counterpart of build1_level, stored under key "1_2". The row 2 button, slots and
    /// labels below work as in row 1, under build_02.
    /// </summary>
    public int build2_level;
    public Button btn_build2;
    public GameObject UI_1_2_1;//建造按鈕
    public GameObject UI_1_2_2;//建造按鈕
    public GameObject UI_1_2_3;//建造按鈕
    public GameObject UI_1_2_4;//建造按鈕
    public GameObject UI_1_2_5;//建造按鈕
    public Text PriTxt_1_2_1;
    public Text PriTxt_1_2_2;
    public Text PriTxt_1_2_3;
    public Text PriTxt_1_2_4;
    public Text PriTxt_1_2_5;
    //序號3
    public GameObject build3;//建造1-3外星球
    /// <summary>
    /// Planet 3 steps, key "1_3", row build_03; same rules as row 1.
    /// </summary>
    public int build3_level;
    public Button btn_build3;
    public GameObject UI_1_3_1;//建造按鈕
    public GameObject UI_1_3_2;//建造按鈕
    public GameObject UI_1_3_3;//建造按鈕
    public GameObject UI_1_3_4;//建造按鈕
    public GameObject UI_1_3_5;//建造按鈕
    public Text PriTxt_1_3_1;
    public Text PriTxt_1_3_2;
    public Text PriTxt_1_3_3;
    public Text PriTxt_1_3_4;
    public Text PriTxt_1_3_5;
    //序號4
    public GameObject build4;//建造1-4外星球
    /// <summary>
    /// Planet 4 steps, key "1_4", row build_04; same rules as row 1.
    /// </summary>
    public int build4_level;
    public Button btn_build4;
    public GameObject UI_1_4_1;//建造按鈕
    public GameObject UI_1_4_2;//建造按鈕
    public GameObject UI_1_4_3;//建造按鈕
    public GameObject UI_1_4_4;//建造按鈕
    public GameObject UI_1_4_5;//建造按鈕
    public Text PriTxt_1_4_1;
    public Text PriTxt_1_4_2;
    public Text PriTxt_1_4_3;
    public Text PriTxt_1_4_4;
    public Text PriTxt_1_4_5;
    //序號5
    public GameObject build5;//建造1-5外星球
    /// <summary>
    /// Planet 5 steps, key "1_5", row build_05; same rules as row 1.
    /// </summary>
    public int build5_level;
    public Button btn_build5;
    public GameObject UI_1_5_1;//建造按鈕
    public GameObject UI_1_5_2;//建造按鈕
    public GameObject UI_1_5_3;//建造按鈕
    public GameObject UI_1_5_4;//建造按鈕
    public GameObject UI_1_5_5;//建造按鈕
    public Text PriTxt_1_5_1;
    public Text PriTxt_1_5_2;
    public Text PriTxt_1_5_3;
    public Text PriTxt_1_5_4;
    public Text PriTxt_1_5_5;

    //提供的金幣
    //序號1
    int prize_1_1_1 = 100;
    /// <summary>
    /// Step costs in gold. Build_N_levelup checks and charges prize_1_N_K to go from level K-1 to
    /// K, and Start shows the same value on label PriTxt_1_N_K. Planet 1 costs 100+120+160+200+300
    /// = 880 in all.
    /// </summary>
    int prize_1_1_2 = 120;
    int prize_1_1_3 = 160;
    int prize_1_1_4 = 200;
    int prize_1_1_5 = 300;
    //序號2
    int prize_1_2_1 = 120;
    /// <summary>
    /// Planet 2 costs rise from 120 to 380, for 1070 in all.
    /// </summary>
    int prize_1_2_2 = 150;
    int prize_1_2_3 = 180;
    int prize_1_2_4 = 240;
    int prize_1_2_5 = 380;
    //序號3
    int prize_1_3_1 = 140;
    /// <summary>
    /// Planet 3 totals 140+170+220+300+450 = 1280.
    /// </summary>
    int prize_1_3_2 = 170;
    int prize_1_3_3 = 220;
    int prize_1_3_4 = 300;
    int prize_1_3_5 = 450;
    //序號4
    int prize_1_4_1 = 160;
    /// <summary>
    /// Planet 4 totals 1420, and its last step alone is 500.
    /// </summary>
    int prize_1_4_2 = 200;
    int prize_1_4_3 = 240;
    int prize_1_4_4 = 320;
    int prize_1_4_5 = 500;
    //序號5
    int prize_1_5_1 = 200;
    /// <summary>
    /// Planet 5 totals 1750, so all 25 steps of the island together cost 6400 gold.
    /// </summary>
    int prize_1_5_2 = 250;
    int prize_1_5_3 = 300;
    int prize_1_5_4 = 400;
    int prize_1_5_5 = 600;

    // Start is called before the first frame update
    void Start()
    {
        //建築按鈕
        build_1_UI = GameObject.Find("Canvas_land1/build_1_ui");
        // These lookups need the planets to be active; once they are hidden a few statements
        // below, GameObject.Find no longer sees them. A missing path leaves the field null, and
        // the SetActive call on it throws.
        build1 = GameObject.Find("Canvas_land1/build_1_1");//建造1-1外星球
        build2 = GameObject.Find("Canvas_land1/build_1_2");//建造1-2外星球
        build3 = GameObject.Find("Canvas_land1/build_1_3");//建造1-3外星球
        build4 = GameObject.Find("Canvas_land1/build_1_4");//建造1-4外星球
        build5 = GameObject.Find("Canvas_land1/build_1_5");//建造1-5外星球

        // All planets start hidden. ShowBuildN shows a planet again only if its saved level is 1
        // or more, so a planet at level 0 stays off the island.
        build1.SetActive(false);//關閉星球建造
        build2.SetActive(false);//關閉星球建造
        build3.SetActive(false);//關閉星球建造
        build4.SetActive(false);//關閉星球建造
        build5.SetActive(false);//關閉星球建造

        //等級升級按鈕(判斷)
        btn_build1 = GameObject.Find("Canvas_land1/build_1_ui/build_01/build_1_levelup").GetComponent<Button>();//1-1星球升級按鈕
        // Each level-up button is tied to its own handler. The button paths run under build_1_ui,
        // so these lookups, like the slot and label lookups below, need the panel to be active.
        // The chained GetComponent throws if Find returns null.
        btn_build1.onClick.AddListener(Build_1_levelup);
        btn_build2 = GameObject.Find("Canvas_land1/build_1_ui/build_02/build_2_levelup").GetComponent<Button>();//1-2星球升級按鈕
        btn_build2.onClick.AddListener(Build_2_levelup);
        btn_build3 = GameObject.Find("Canvas_land1/build_1_ui/build_03/build_3_levelup").GetComponent<Button>();//1-3星球升級按鈕
        btn_build3.onClick.AddListener(Build_3_levelup);
        btn_build4 = GameObject.Find("Canvas_land1/build_1_ui/build_04/build_4_levelup").GetComponent<Button>();//1-4星球升級按鈕
        btn_build4.onClick.AddListener(Build_4_levelup);
        btn_build5 = GameObject.Find("Canvas_land1/build_1_ui/build_05/build_5_levelup").GetComponent<Button>();//1-5星球升級按鈕
        btn_build5.onClick.AddListener(Build_5_levelup);
        // The close button sits inside the panel it hides, so it is found here while the panel is
        // still open.
        Button btn_close_Build = GameObject.Find("Canvas_land1/build_1_ui/build_close_button").GetComponent<Button>();//關閉星球建造
        btn_close_Build.onClick.AddListener(CloseBuild);
        // The hammer button sits outside the panel, under Canvas_land1/build, so it stays visible
        // and can reopen the panel after CloseBuild.
        Button btn_Build_1 = GameObject.Find("Canvas_land1/build/Hammer").GetComponent<Button>();//打開建造ＵＩ
        btn_Build_1.onClick.AddListener(OpenBuild);
        // This button is outside the panel too. Its handler deactivates the whole object this
        // component is on and resets the shared sound state.
        Button btn_CloseIsland = GameObject.Find("Canvas_land1/gotopinball/mode1_button").GetComponent<Button>();//關閉星球UI
        btn_CloseIsland.onClick.AddListener(CloseIslandUI);

        //介面更換點
        UI_1_1_1 = GameObject.Find("Canvas_land1/build_1_ui/build_01/1_1");//找按鈕介面
        // Slot paths follow build_0N/N_K, where N is the planet and K the step. The ShowBuild
        // methods rely on this grid when they move the buttons and swap icons.
        UI_1_1_2 = GameObject.Find("Canvas_land1/build_1_ui/build_01/1_2");//找按鈕介面
        UI_1_1_3 = GameObject.Find("Canvas_land1/build_1_ui/build_01/1_3");//找按鈕介面
        UI_1_1_4 = GameObject.Find("Canvas_land1/build_1_ui/build_01/1_4");//找按鈕介面
        UI_1_1_5 = GameObject.Find("Canvas_land1/build_1_ui/build_01/1_5");//找按鈕介面

        UI_1_2_1 = GameObject.Find("Canvas_land1/build_1_ui/build_02/2_1");//找按鈕介面
        UI_1_2_2 = GameObject.Find("Canvas_land1/build_1_ui/build_02/2_2");//找按鈕介面
        UI_1_2_3 = GameObject.Find("Canvas_land1/build_1_ui/build_02/2_3");//找按鈕介面
        UI_1_2_4 = GameObject.Find("Canvas_land1/build_1_ui/build_02/2_4");//找按鈕介面
        UI_1_2_5 = GameObject.Find("Canvas_land1/build_1_ui/build_02/2_5");//找按鈕介面

        UI_1_3_1 = GameObject.Find("Canvas_land1/build_1_ui/build_03/3_1");//找按鈕介面
        UI_1_3_2 = GameObject.Find("Canvas_land1/build_1_ui/build_03/3_2");//找按鈕介面
        UI_1_3_3 = GameObject.Find("Canvas_land1/build_1_ui/build_03/3_3");//找按鈕介面
        UI_1_3_4 = GameObject.Find("Canvas_land1/build_1_ui/build_03/3_4");//找按鈕介面
        UI_1_3_5 = GameObject.Find("Canvas_land1/build_1_ui/build_03/3_5");//找按鈕介面

        UI_1_4_1 = GameObject.Find("Canvas_land1/build_1_ui/build_04/4_1");//找按鈕介面
        UI_1_4_2 = GameObject.Find("Canvas_land1/build_1_ui/build_04/4_2");//找按鈕介面
        UI_1_4_3 = GameObject.Find("Canvas_land1/build_1_ui/build_04/4_3");//找按鈕介面
        UI_1_4_4 = GameObject.Find("Canvas_land1/build_1_ui/build_04/4_4");//找按鈕介面
        UI_1_4_5 = GameObject.Find("Canvas_land1/build_1_ui/build_04/4_5");//找按鈕介面

        UI_1_5_1 = GameObject.Find("Canvas_land1/build_1_ui/build_05/5_1");//找按鈕介面
        UI_1_5_2 = GameObject.Find("Canvas_land1/build_1_ui/build_05/5_2");//找按鈕介面
        UI_1_5_3 = GameObject.Find("Canvas_land1/build_1_ui/build_05/5_3");//找按鈕介面
        UI_1_5_4 = GameObject.Find("Canvas_land1/build_1_ui/build_05/5_4");//找按鈕介面
        UI_1_5_5 = GameObject.Find("Canvas_land1/build_1_ui/build_05/5_5");//找按鈕介面

        //介面icon
        PriTxt_1_1_1 = GameObject.Find("Canvas_land1/build_1_ui/build_01/1_1/1_1_txt").GetComponent<Text>();
        // Each cost label is the N_K_txt child of its step slot, and the ShowBuild methods place
        // their checkmarks at these labels' positions.
        PriTxt_1_1_2 = GameObject.Find("Canvas_land1/build_1_ui/build_01/1_2/1_2_txt").GetComponent<Text>();
        PriTxt_1_1_3 = GameObject.Find("Canvas_land1/build_1_ui/build_01/1_3/1_3_txt").GetComponent<Text>();
        PriTxt_1_1_4 = GameObject.Find("Canvas_land1/build_1_ui/build_01/1_4/1_4_txt").GetComponent<Text>();
        PriTxt_1_1_5 = GameObject.Find("Canvas_land1/build_1_ui/build_01/1_5/1_5_txt").GetComponent<Text>();
        PriTxt_1_2_1 = GameObject.Find("Canvas_land1/build_1_ui/build_02/2_1/2_1_txt").GetComponent<Text>();
        PriTxt_1_2_2 = GameObject.Find("Canvas_land1/build_1_ui/build_02/2_2/2_2_txt").GetComponent<Text>();
        PriTxt_1_2_3 = GameObject.Find("Canvas_land1/build_1_ui/build_02/2_3/2_3_txt").GetComponent<Text>();
        PriTxt_1_2_4 = GameObject.Find("Canvas_land1/build_1_ui/build_02/2_4/2_4_txt").GetComponent<Text>();
        PriTxt_1_2_5 = GameObject.Find("Canvas_land1/build_1_ui/build_02/2_5/2_5_txt").GetComponent<Text>();
        PriTxt_1_3_1 = GameObject.Find("Canvas_land1/build_1_ui/build_03/3_1/3_1_txt").GetComponent<Text>();
        PriTxt_1_3_2 = GameObject.Find("Canvas_land1/build_1_ui/build_03/3_2/3_2_txt").GetComponent<Text>();
        PriTxt_1_3_3 = GameObject.Find("Canvas_land1/build_1_ui/build_03/3_3/3_3_txt").GetComponent<Text>();
        PriTxt_1_3_4 = GameObject.Find("Canvas_land1/build_1_ui/build_03/3_4/3_4_txt").GetComponent<Text>();
        PriTxt_1_3_5 = GameObject.Find("Canvas_land1/build_1_ui/build_03/3_5/3_5_txt").GetComponent<Text>();
        PriTxt_1_4_1 = GameObject.Find("Canvas_land1/build_1_ui/build_04/4_1/4_1_txt").GetComponent<Text>();
        PriTxt_1_4_2 = GameObject.Find("Canvas_land1/build_1_ui/build_04/4_2/4_2_txt").GetComponent<Text>();
        PriTxt_1_4_3 = GameObject.Find("Canvas_land1/build_1_ui/build_04/4_3/4_3_txt").GetComponent<Text>();
        PriTxt_1_4_4 = GameObject.Find("Canvas_land1/build_1_ui/build_04/4_4/4_4_txt").GetComponent<Text>();
        PriTxt_1_4_5 = GameObject.Find("Canvas_land1/build_1_ui/build_04/4_5/4_5_txt").GetComponent<Text>();
        PriTxt_1_5_1 = GameObject.Find("Canvas_land1/build_1_ui/build_05/5_1/5_1_txt").GetComponent<Text>();
        PriTxt_1_5_2 = GameObject.Find("Canvas_land1/build_1_ui/build_05/5_2/5_2_txt").GetComponent<Text>();
        PriTxt_1_5_3 = GameObject.Find("Canvas_land1/build_1_ui/build_05/5_3/5_3_txt").GetComponent<Text>();
        PriTxt_1_5_4 = GameObject.Find("Canvas_land1/build_1_ui/build_05/5_4/5_4_txt").GetComponent<Text>();
        PriTxt_1_5_5 = GameObject.Find("Canvas_land1/build_1_ui/build_05/5_5/5_5_txt").GetComponent<Text>();


        //各個關卡星球等級
        GameManager.m_GoldenAmount = PlayerPrefs.GetInt("goldennum");//獲取
        // The gold balance has just been reloaded from the saved "goldennum" key into
        // GameManager's static field, replacing whatever value it held. Every upgrade handler
        // compares its cost against that field.
        island_level = 1;
        // PlayerPrefs.GetInt returns 0 for a key that was never saved or was removed by
        // destroymemery, so a fresh save starts each planet at level 0.
        build1_level = PlayerPrefs.GetInt("1_1");
        build2_level = PlayerPrefs.GetInt("1_2");
        build3_level = PlayerPrefs.GetInt("1_3");
        build4_level = PlayerPrefs.GetInt("1_4");
        build5_level = PlayerPrefs.GetInt("1_5");

        //顯示升級進度
        ShowBuild1(); //顯示1-1外星球
        // The ShowBuild calls look up their row objects with GameObject.Find, so they must run
        // while the panel is still active, before the CloseBuild call below hides it. Example: a
        // saved level of 3 replays steps 1, 2 and 3 and leaves that row's button on slot 4.
        ShowBuild2(); //顯示1-2外星球
        ShowBuild3(); //顯示1-3外星球
        ShowBuild4(); //顯示1-4外星球
        // After the last redraw, CloseBuild hides the panel. The labels filled next are held by
        // reference, so the hidden panel does not stop them from being written.
        ShowBuild5(); //顯示1-5外星球

        //關閉星球接口
        CloseBuild();

        //星球提供的金幣number
        PriTxt_1_1_1.text = prize_1_1_1.ToString();
        // Labels of steps already bought were deactivated by ShowBuild, and writing their text
        // does not bring them back.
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

        //計算經驗條 25
        island1_exp.maxValue = 25.0f;
        island1_exp.minValue = 0.0f;
        // One point per bought step. Example: levels 5, 5, 5, 5 and 4 give 24, one short of the 25
        // that the check below and Update wait for.
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;

        // At load, a full bar opens a finish panel only while GameManager's island counter equals
        // 1. Otherwise a full bar waits for Update, which also needs build_effect_mode to be 1.
        if (island1_exp.value >= 25 && GameManager.Instance.m_Island_level ==1)//當經驗條大於25升級
        {
            LevelUp();
        }
    }

    //經驗數值
    void Update()
    {
        // Runs every frame while this object is active. A slider value of 12 prints as "12", so
        // the label reads "12/25".
        island1_exp_txt.text = island1_exp.value.ToString() + "/25";

        // A full bar alone does not open the panel here: some other part of the game must set
        // GameManager.build_effect_mode to 1. Resetting it to 0 right after makes the panel open
        // once per signal instead of on every frame.
        if (island1_exp.value >= 25 && GameManager.build_effect_mode == 1) 
        {
            LevelUp();
            GameManager.build_effect_mode = 0;
        }

    }

    /// <summary>
    /// Opens one GameManager panel and changes no level, gold or saved data itself. Within this
    /// class, Start and Update are its callers.
    /// </summary>
    public void LevelUp()
    {
        // Example: with max_Island_level 3 and the counter at 2, island_finish_UI opens; with the
        // counter at 3, All_finish opens instead.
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
    /// Deletes the five planets' saved levels. The next Start reads them as 0.
    /// </summary>
    public void destroymemery()
    {
        // Only the five planet keys are removed; the saved gold under "goldennum" stays. The
        // fields, sprites, checkmarks and slider already shown keep their current state.
        PlayerPrefs.DeleteKey("1_1");
        PlayerPrefs.DeleteKey("1_2");
        PlayerPrefs.DeleteKey("1_3");
        PlayerPrefs.DeleteKey("1_4");
        PlayerPrefs.DeleteKey("1_5");
    }



    //開啟建築介面
    public void OpenBuild()
    {
        // Handler of the hammer button. The rows keep whatever state the ShowBuild methods last
        // drew.
        build_1_UI.SetActive(true);
    }

    //關閉建築介面
    public void CloseBuild()
    {
        // Used by the close button, at the end of Start and after every successful purchase. A
        // failed purchase leaves the panel open while the warning panel shows.
        build_1_UI.SetActive(false);
    }

    //關閉關卡介面
    public void CloseIslandUI()
    {
        // Deactivating the object this component sits on also stops its Update calls until
        // something activates it again.
        this.gameObject.SetActive(false);
        // Stops the main audio source held by the sounds class and sets two of its static fields
        // to 0. What those values select is decided in that class.
        sounds.m_main_audio.Stop();
        sounds.Mode_BGM = 0;
        sounds.status = 0;
    }

    //升級星球(1-1外星球)
    public void Build_1_levelup()//等級一0要金幣
    {
        // The current level picks the step being bought: level L pays prize_1_1_(L+1). At level 5
        // no case matches, so nothing is bought and no warning shows, but the save and slider
        // refresh after the switch still run.
        switch (build1_level)
        {
            case 0://第零階段更換
                {
                    // Example: at level 0 with 150 gold, 150 >= 100, so the level becomes 1 and
                    // -100 is passed to SetGolden. With 90 gold the warning panel opens and
                    // nothing else changes.
                    if (GameManager.m_GoldenAmount >= prize_1_1_1)
                    {
                        // The level is raised before ShowBuild1 so the redraw includes the new
                        // step. ShowBuild1 looks up build_01 by path, so it has to run before
                        // CloseBuild hides the panel.
                        build1_level++;//等級更新
                        ShowBuild1();
                        GameManager.Instance.SetGolden(-prize_1_1_1);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        // The effect is a fresh copy of GameManager's prefab. It is parented to
                        // island_name with worldPositionStays false so it keeps its local
                        // settings, then moved to the planet's world position.
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build1.transform.position;
                    }
                    else
                    {
                        // Not enough gold: only the warning panel opens, and the level, gold and
                        // panel stay as they were.
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            // Case 1 buys step 2 for 120 gold, checked against the same static gold field.
            case 1:
                {
                    if (GameManager.m_GoldenAmount >= prize_1_1_2)
                    {
                        build1_level++;//等級更新
                        ShowBuild1();
                        GameManager.Instance.SetGolden(-prize_1_1_2);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build1.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            // Case 2 buys step 3 for 160 gold.
            case 2:
                {
                    if (GameManager.m_GoldenAmount >= prize_1_1_3)
                    {
                        build1_level++;//等級更新
                        ShowBuild1();
                        GameManager.Instance.SetGolden(-prize_1_1_3);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build1.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            // Case 3 buys step 4 for 200 gold.
            case 3:
                {
                    if (GameManager.m_GoldenAmount >= prize_1_1_4)
                    {
                        build1_level++;//等級更新
                        ShowBuild1();
                        GameManager.Instance.SetGolden(-prize_1_1_4);
                        CloseBuild();
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build1.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 4:
                {
                    // Step 5 costs 300 and takes the level to 5, where ShowBuild1 disables the
                    // button, so this is the last purchase for planet 1.
                    if (GameManager.m_GoldenAmount >= prize_1_1_5)
                    {
                        build1_level++;//等級更新
                        ShowBuild1();
                        GameManager.Instance.SetGolden(-prize_1_1_5);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build1.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
        }
        // Saved after every press, whether or not a step was bought; an unchanged level is written
        // back as it was.
        PlayerPrefs.SetInt("1_1", build1_level);//更新等級
        // The new sum only updates the bar here. Reaching 25 opens a finish panel through Update
        // once build_effect_mode is 1.
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;//更新經驗條
    }
    //升級星球(1-2外星球)
    public void Build_2_levelup()//等級一0要金幣
    {
        // Purchase flow like Build_1_levelup for planet 2, with key "1_2" and costs 120, 150, 180,
        // 240 and 380 for steps 1 to 5.
        switch (build2_level)
        {
            case 0://第零階段更換
                {
                    // Example: with 130 gold at level 0, 130 >= 120 buys step 1 and passes -120 to
                    // SetGolden.
                    if (GameManager.m_GoldenAmount >= prize_1_2_1)
                    {
                        // Raised first so ShowBuild2 draws the new step while the panel is still
                        // open.
                        build2_level++;//等級更新
                        ShowBuild2();
                        GameManager.Instance.SetGolden(-prize_1_2_1);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        // The effect lands on planet 2, which ShowBuild2 has just activated for
                        // step 1.
                        effect.transform.position = build2.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 1:
                {
                    // Step 2 costs 150.
                    if (GameManager.m_GoldenAmount >= prize_1_2_2)
                    {
                        build2_level++;//等級更新
                        ShowBuild2();
                        GameManager.Instance.SetGolden(-prize_1_2_2);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build2.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 2:
                {
                    // Step 3 costs 180.
                    if (GameManager.m_GoldenAmount >= prize_1_2_3)
                    {
                        build2_level++;//等級更新
                        ShowBuild2();
                        GameManager.Instance.SetGolden(-prize_1_2_3);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build2.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 3:
                {
                    // Step 4 costs 240.
                    if (GameManager.m_GoldenAmount >= prize_1_2_4)
                    {
                        build2_level++;//等級更新
                        ShowBuild2();
                        GameManager.Instance.SetGolden(-prize_1_2_4);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build2.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 4:
                {
                    // Step 5, the last, costs 380; after it ShowBuild2 disables the button.
                    if (GameManager.m_GoldenAmount >= prize_1_2_5)
                    {
                        build2_level++;//等級更新
                        ShowBuild2();
                        GameManager.Instance.SetGolden(-prize_1_2_5);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build2.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
        }
        // Saved even when nothing was bought.
        PlayerPrefs.SetInt("1_2", build2_level);//更新等級
        // Refreshes the island bar with planet 2's new level included.
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;//更新經驗條
    }
    //升級星球(1-3外星球)
    public void Build_3_levelup()//等級一0要金幣
    {
        // Planet 3 flow: costs 140, 170, 220, 300 and 450, saved under "1_3".
        switch (build3_level)
        {
            case 0://第零階段更換
                {
                    // Example: 139 gold at level 0 fails the check by 1 and only opens the warning
                    // panel.
                    if (GameManager.m_GoldenAmount >= prize_1_3_1)
                    {
                        build3_level++;//等級更新
                        ShowBuild3();
                        GameManager.Instance.SetGolden(-prize_1_3_1);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        // The effect is placed on planet 3.
                        effect.transform.position = build3.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 1:
                {
                    // Step 2 costs 170.
                    if (GameManager.m_GoldenAmount >= prize_1_3_2)
                    {
                        build3_level++;//等級更新
                        ShowBuild3();
                        GameManager.Instance.SetGolden(-prize_1_3_2);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build3.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 2:
                {
                    // Step 3 costs 220.
                    if (GameManager.m_GoldenAmount >= prize_1_3_3)
                    {
                        build3_level++;//等級更新
                        ShowBuild3();
                        GameManager.Instance.SetGolden(-prize_1_3_3);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build3.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 3:
                {
                    // Step 4 costs 300.
                    if (GameManager.m_GoldenAmount >= prize_1_3_4)
                    {
                        build3_level++;//等級更新
                        ShowBuild3();
                        GameManager.Instance.SetGolden(-prize_1_3_4);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build3.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 4:
                {
                    // Step 5 costs 450 and is the last one for planet 3.
                    if (GameManager.m_GoldenAmount >= prize_1_3_5)
                    {
                        build3_level++;//等級更新
                        ShowBuild3();
                        GameManager.Instance.SetGolden(-prize_1_3_5);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build3.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
        }
        // Written back under "1_3" after every press.
        PlayerPrefs.SetInt("1_3", build3_level);//更新等級
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;//更新經驗條
    }
    //升級星球(1-4外星球)
    public void Build_4_levelup()//等級一0要金幣
    {
        // Planet 4 flow: costs 160, 200, 240, 320 and 500, saved under key "1_4".
        switch (build4_level)
        {
            case 0://第零階段更換
                {
                    // Example: with exactly 160 gold the check passes, since an equal amount is
                    // enough, and -160 goes to SetGolden.
                    if (GameManager.m_GoldenAmount >= prize_1_4_1)
                    {
                        build4_level++;//等級更新
                        ShowBuild4();
                        GameManager.Instance.SetGolden(-prize_1_4_1);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build4.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 1:
                {
                    // Step 2 costs 200.
                    if (GameManager.m_GoldenAmount >= prize_1_4_2)
                    {
                        build4_level++;//等級更新
                        ShowBuild4();
                        GameManager.Instance.SetGolden(-prize_1_4_2);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build4.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 2:
                {
                    // Step 3 costs 240.
                    if (GameManager.m_GoldenAmount >= prize_1_4_3)
                    {
                        build4_level++;//等級更新
                        ShowBuild4();
                        GameManager.Instance.SetGolden(-prize_1_4_3);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build4.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 3:
                {
                    // Step 4 costs 320.
                    if (GameManager.m_GoldenAmount >= prize_1_4_4)
                    {
                        build4_level++;//等級更新
                        ShowBuild4();
                        GameManager.Instance.SetGolden(-prize_1_4_4);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build4.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 4:
                {
                    // Step 5 costs 500 and is the last one for planet 4.
                    if (GameManager.m_GoldenAmount >= prize_1_4_5)
                    {
                        build4_level++;//等級更新
                        ShowBuild4();
                        GameManager.Instance.SetGolden(-prize_1_4_5);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build4.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
        }
        // Written back under "1_4" after every press.
        PlayerPrefs.SetInt("1_4", build4_level);//更新等級
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;//更新經驗條
    }
    //升級星球(1-5外星球)
    public void Build_5_levelup()//等級一0要金幣
    {
        // Planet 5 flow: costs 200, 250, 300, 400 and 600, saved under key "1_5"; this is the most
        // expensive row.
        switch (build5_level)
        {
            case 0://第零階段更換
                {
                    // Example: 250 gold at level 0 buys step 1 for 200 and passes -200 to
                    // SetGolden.
                    if (GameManager.m_GoldenAmount >= prize_1_5_1)
                    {
                        build5_level++;//等級更新
                        ShowBuild5();
                        GameManager.Instance.SetGolden(-prize_1_5_1);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build5.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 1:
                {
                    // Step 2 costs 250.
                    if (GameManager.m_GoldenAmount >= prize_1_5_2)
                    {
                        build5_level++;//等級更新
                        ShowBuild5();
                        GameManager.Instance.SetGolden(-prize_1_5_2);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build5.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 2:
                {
                    // Step 3 costs 300.
                    if (GameManager.m_GoldenAmount >= prize_1_5_3)
                    {
                        build5_level++;//等級更新
                        ShowBuild5();
                        GameManager.Instance.SetGolden(-prize_1_5_3);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build5.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 3:
                {
                    // Step 4 costs 400.
                    if (GameManager.m_GoldenAmount >= prize_1_5_4)
                    {
                        build5_level++;//等級更新
                        ShowBuild5();
                        GameManager.Instance.SetGolden(-prize_1_5_4);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build5.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
            case 4:
                {
                    // Step 5 costs 600, the largest single step on the island.
                    if (GameManager.m_GoldenAmount >= prize_1_5_5)
                    {
                        build5_level++;//等級更新
                        ShowBuild5();
                        GameManager.Instance.SetGolden(-prize_1_5_5);
                        CloseBuild();
                        GameManager.build_effect_mode = 0;
                        GameObject effect = Instantiate(GameManager.Instance.build_island_effect);
                        effect.transform.SetParent(GameObject.Find("Canvas_land1/island_name").GetComponent<Transform>(), false);
                        effect.transform.position = build5.transform.position;
                    }
                    else
                    {
                        GameManager.Instance.Warning_UI.SetActive(true);
                    }
                }
                break;
        }
        // Written back under "1_5" after every press.
        PlayerPrefs.SetInt("1_5", build5_level);//更新等級
        // Example: levels 5, 5, 5, 5 and 4 give 24, so buying planet 5's last step here makes 25.
        island1_exp.value = build1_level + build2_level + build3_level + build4_level + build5_level;//更新經驗條
    }

    /// <summary>
    /// Redraws row 1 and planet 1 by replaying steps 1 to build1_level in order, so the end state
    /// is the one the highest step leaves. Start uses it to restore saved progress, and
    /// Build_1_levelup uses it to redraw after a purchase. Each run clones one checkmark per
    /// replayed step. At level 0 the loop does not run and the planet stays hidden.
    /// </summary>
    public void ShowBuild1()//顯示1-1外星球
    {
        // Example at level 3: step 1 shows the planet and moves the button to slot 2. Step 2 moves
        // it to slot 3 with sprite 1_1_2_0, step 3 moves it to slot 4 with sprite 1_1_3_0, and
        // three labels turn into checkmarks.
        for (int i = 1; i <= build1_level; i++)
        {
            switch (i)
            {
                case 1:
                    {
                        //開啟1-1外星球
                        build1.SetActive(true);

                        // After step k the button sits on slot k+1, the next step to buy.
                        btn_build1.transform.position = UI_1_1_2.transform.position;
                        // Slot 2 gets its icon once step 1 is done; the sprite is loaded from a
                        // Resources path.
                        UI_1_1_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_1_2_0");

                        //產生對勾icon
                        GameObject duigou1_1 = Instantiate(duigou);
                        // The checkmark is parented to the build_01 row with worldPositionStays
                        // false, then moved to the bought step's label. That label is hidden so
                        // only the checkmark shows.
                        duigou1_1.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_01").GetComponent<Transform>(), false);
                        duigou1_1.transform.position = PriTxt_1_1_1.transform.position;
                        PriTxt_1_1_1.gameObject.SetActive(false);
                    }
                    break;
                case 2:
                    {
                        btn_build1.transform.position = UI_1_1_3.transform.position;
                        // From step 2 on, the planet's sprite becomes the picture of the step
                        // reached; step 1 keeps the sprite the planet already has.
                        build1.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_1_2_0");
                        UI_1_1_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_1_3_0");

                        GameObject duigou1_2 = Instantiate(duigou);
                        duigou1_2.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_01").GetComponent<Transform>(), false);
                        duigou1_2.transform.position = PriTxt_1_1_2.transform.position;
                        PriTxt_1_1_2.gameObject.SetActive(false);
                    }
                    break;
                case 3:
                    {
                        btn_build1.transform.position = UI_1_1_4.transform.position;
                        build1.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_1_3_0");
                        UI_1_1_4.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_1_4_0");

                        //產生對勾icon
                        GameObject duigou1_3 = Instantiate(duigou);
                        duigou1_3.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_01").GetComponent<Transform>(), false);
                        duigou1_3.transform.position = PriTxt_1_1_3.transform.position;
                        PriTxt_1_1_3.gameObject.SetActive(false);
                    }
                    break;
                case 4:
                    {
                        // Step 4 moves the button to slot 5, its last position.
                        btn_build1.transform.position = UI_1_1_5.transform.position;
                        build1.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_1_4_0");
                        UI_1_1_5.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_1_5_0");

                        //產生對勾icon
                        GameObject duigou1_4 = Instantiate(duigou);
                        duigou1_4.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_01").GetComponent<Transform>(), false);
                        duigou1_4.transform.position = PriTxt_1_1_4.transform.position;
                        PriTxt_1_1_4.gameObject.SetActive(false);
                    }
                    break;
                case 5:
                    {
                        // Step 5 has no next slot, so the button stays on slot 5 and stops taking
                        // clicks. Build_1_levelup can no longer be reached from it.
                        btn_build1.interactable = false;

                        build1.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_1_5_0");

                        //產生對勾icon
                        GameObject duigou1_5 = Instantiate(duigou);
                        duigou1_5.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_01").GetComponent<Transform>(), false);
                        duigou1_5.transform.position = PriTxt_1_1_5.transform.position;
                        PriTxt_1_1_5.gameObject.SetActive(false);
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Same replay as ShowBuild1 for planet 2, the build_02 row and the sprites named 1_2_*.
    /// </summary>
    public void ShowBuild2()//顯示1-2外星球
    {
        // Level 0 skips the loop. A level above 5 runs steps 1 to 5 and nothing more, since no
        // case matches the extra values.
        for (int i = 1; i <= build2_level; i++)
        {
            switch (i)
            {
                case 1:
                    {
                        //開啟1-2外星球
                        build2.SetActive(true);

                        // After step 1 the button moves to slot 2 of row 2.
                        btn_build2.transform.position = UI_1_2_2.transform.position;
                        UI_1_2_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_2_2_0");

                        //產生對勾icon
                        GameObject duigou2_1 = Instantiate(duigou);
                        // The checkmark is parented to build_02, which Find only sees while the
                        // panel is open.
                        duigou2_1.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_02").GetComponent<Transform>(), false);
                        duigou2_1.transform.position = PriTxt_1_2_1.transform.position;
                        PriTxt_1_2_1.gameObject.SetActive(false);
                    }
                    break;
                case 2:
                    {
                        btn_build2.transform.position = UI_1_2_3.transform.position;
                        // Planet 2's picture follows the highest step reached, from 1_2_2_0 up to
                        // 1_2_5_0.
                        build2.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_2_2_0");
                        UI_1_2_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_2_3_0");

                        GameObject duigou2_2 = Instantiate(duigou);
                        duigou2_2.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_02").GetComponent<Transform>(), false);
                        duigou2_2.transform.position = PriTxt_1_2_2.transform.position;
                        PriTxt_1_2_2.gameObject.SetActive(false);
                    }
                    break;
                case 3:
                    {
                        btn_build2.transform.position = UI_1_2_4.transform.position;
                        build2.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_2_3_0");
                        UI_1_2_4.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_2_4_0");

                        GameObject duigou2_3 = Instantiate(duigou);
                        duigou2_3.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_02").GetComponent<Transform>(), false);
                        duigou2_3.transform.position = PriTxt_1_2_3.transform.position;
                        PriTxt_1_2_3.gameObject.SetActive(false);
                    }
                    break;
                case 4:
                    {
                        btn_build2.transform.position = UI_1_2_5.transform.position;
                        build2.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_2_4_0");
                        UI_1_2_5.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_2_5_0");

                        GameObject duigou2_4 = Instantiate(duigou);
                        duigou2_4.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_02").GetComponent<Transform>(), false);
                        duigou2_4.transform.position = PriTxt_1_2_4.transform.position;
                        PriTxt_1_2_4.gameObject.SetActive(false);
                    }
                    break;
                case 5:
                    {
                        // At step 5 the button stays on slot 5 and becomes non-interactable.
                        btn_build2.interactable = false;

                        build2.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_2_5_0");

                        GameObject duigou2_5 = Instantiate(duigou);
                        duigou2_5.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_02").GetComponent<Transform>(), false);
                        duigou2_5.transform.position = PriTxt_1_2_5.transform.position;
                        PriTxt_1_2_5.gameObject.SetActive(false);
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Same replay as ShowBuild1 for planet 3, the build_03 row and the sprites named 1_3_*.
    /// </summary>
    public void ShowBuild3()//顯示1-3外星球
    {
        // Example at level 2: the planet appears, the button ends on slot 3, and two labels become
        // checkmarks.
        for (int i = 1; i <= build3_level; i++)
        {
            switch (i)
            {
                case 1:
                    {
                        //開啟1-3外星球
                        build3.SetActive(true);

                        // After step 1 the button moves to slot 2 of row 3.
                        btn_build3.transform.position = UI_1_3_2.transform.position;
                        UI_1_3_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_3_2_0");

                        //產生對勾icon
                        GameObject duigou3_1 = Instantiate(duigou);
                        duigou3_1.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_03").GetComponent<Transform>(), false);
                        duigou3_1.transform.position = PriTxt_1_3_1.transform.position;
                        PriTxt_1_3_1.gameObject.SetActive(false);
                    }
                    break;
                case 2:
                    {
                        btn_build3.transform.position = UI_1_3_3.transform.position;
                        // Planet 3's picture follows the highest step reached.
                        build3.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_3_2_0");
                        UI_1_3_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_3_3_0");

                        GameObject duigou3_2 = Instantiate(duigou);
                        duigou3_2.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_03").GetComponent<Transform>(), false);
                        duigou3_2.transform.position = PriTxt_1_3_2.transform.position;
                        PriTxt_1_3_2.gameObject.SetActive(false);
                    }
                    break;
                case 3:
                    {
                        btn_build3.transform.position = UI_1_3_4.transform.position;
                        build3.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_3_3_0");
                        UI_1_3_4.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_3_4_0");

                        GameObject duigou3_3 = Instantiate(duigou);
                        duigou3_3.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_03").GetComponent<Transform>(), false);
                        duigou3_3.transform.position = PriTxt_1_3_3.transform.position;
                        PriTxt_1_3_3.gameObject.SetActive(false);
                    }
                    break;
                case 4:
                    {
                        btn_build3.transform.position = UI_1_3_5.transform.position;
                        build3.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_3_4_0");
                        UI_1_3_5.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_3_5_0");

                        GameObject duigou3_4 = Instantiate(duigou);
                        duigou3_4.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_03").GetComponent<Transform>(), false);
                        duigou3_4.transform.position = PriTxt_1_3_4.transform.position;
                        PriTxt_1_3_4.gameObject.SetActive(false);
                    }
                    break;
                case 5:
                    {
                        // Step 5 stops the button from taking clicks.
                        btn_build3.interactable = false;
                        build3.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_3_5_0");

                        GameObject duigou3_5 = Instantiate(duigou);
                        duigou3_5.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_03").GetComponent<Transform>(), false);
                        duigou3_5.transform.position = PriTxt_1_3_5.transform.position;
                        PriTxt_1_3_5.gameObject.SetActive(false);
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Same replay as ShowBuild1 for planet 4, the build_04 row and the sprites named 1_4_*.
    /// </summary>
    public void ShowBuild4()//顯示1-4外星球
    {
        for (int i = 1; i <= build4_level; i++)
        {
            switch (i)
            {
                case 1:
                    {
                        //開啟1-4外星球
                        build4.SetActive(true);

                        // After step 1 the button moves to slot 2 of row 4.
                        btn_build4.transform.position = UI_1_4_2.transform.position;
                        UI_1_4_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_4_2_0");

                        //產生對勾icon
                        GameObject duigou4_1 = Instantiate(duigou);
                        duigou4_1.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_04").GetComponent<Transform>(), false);
                        duigou4_1.transform.position = PriTxt_1_4_1.transform.position;
                        PriTxt_1_4_1.gameObject.SetActive(false);
                    }
                    break;
                case 2:
                    {
                        btn_build4.transform.position = UI_1_4_3.transform.position;
                        // Planet 4's picture follows the highest step reached.
                        build4.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_4_2_0");
                        UI_1_4_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_4_3_0");

                        GameObject duigou4_2 = Instantiate(duigou);
                        duigou4_2.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_04").GetComponent<Transform>(), false);
                        duigou4_2.transform.position = PriTxt_1_4_2.transform.position;
                        PriTxt_1_4_2.gameObject.SetActive(false);
                    }
                    break;
                case 3:
                    {
                        btn_build4.transform.position = UI_1_4_4.transform.position;
                        build4.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_4_3_0");
                        UI_1_4_4.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_4_4_0");

                        GameObject duigou4_3 = Instantiate(duigou);
                        duigou4_3.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_04").GetComponent<Transform>(), false);
                        duigou4_3.transform.position = PriTxt_1_4_3.transform.position;
                        PriTxt_1_4_3.gameObject.SetActive(false);
                    }
                    break;
                case 4:
                    {
                        btn_build4.transform.position = UI_1_4_5.transform.position;
                        build4.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_4_4_0");
                        UI_1_4_5.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_4_5_0");

                        GameObject duigou4_4 = Instantiate(duigou);
                        duigou4_4.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_04").GetComponent<Transform>(), false);
                        duigou4_4.transform.position = PriTxt_1_4_4.transform.position;
                        PriTxt_1_4_4.gameObject.SetActive(false);
                    }
                    break;
                case 5:
                    {
                        // Step 5 stops the button from taking clicks.
                        btn_build4.interactable = false;
                        build4.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_4_5_0");

                        GameObject duigou4_5 = Instantiate(duigou);
                        duigou4_5.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_04").GetComponent<Transform>(), false);
                        duigou4_5.transform.position = PriTxt_1_4_5.transform.position;
                        PriTxt_1_4_5.gameObject.SetActive(false);
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Same replay as ShowBuild1 for planet 5, the build_05 row and the sprites named 1_5_*.
    /// </summary>
    public void ShowBuild5()//顯示1-5外星球
    {
        for (int i = 1; i <= build5_level; i++)
        {
            switch (i)
            {
                case 1:
                    {
                        //開啟1-5外星球
                        build5.SetActive(true);

                        // After step 1 the button moves to slot 2 of row 5.
                        btn_build5.transform.position = UI_1_5_2.transform.position;
                        UI_1_5_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_5_2_0");

                        GameObject duigou5_1 = Instantiate(duigou);
                        duigou5_1.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_05").GetComponent<Transform>(), false);
                        duigou5_1.transform.position = PriTxt_1_5_1.transform.position;
                        PriTxt_1_5_1.gameObject.SetActive(false);
                    }
                    break;
                case 2:
                    {
                        btn_build5.transform.position = UI_1_5_3.transform.position;
                        // Planet 5's picture follows the highest step reached.
                        build5.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_5_2_0");
                        UI_1_5_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_5_3_0");

                        GameObject duigou5_2 = Instantiate(duigou);
                        duigou5_2.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_05").GetComponent<Transform>(), false);
                        duigou5_2.transform.position = PriTxt_1_5_2.transform.position;
                        PriTxt_1_5_2.gameObject.SetActive(false);
                    }
                    break;
                case 3:
                    {
                        btn_build5.transform.position = UI_1_5_4.transform.position;
                        build5.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_5_3_0");
                        UI_1_5_4.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_5_4_0");

                        GameObject duigou5_3 = Instantiate(duigou);
                        duigou5_3.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_05").GetComponent<Transform>(), false);
                        duigou5_3.transform.position = PriTxt_1_5_3.transform.position;
                        PriTxt_1_5_3.gameObject.SetActive(false);
                    }
                    break;
                case 4:
                    {
                        // Step 4 moves the button to slot 5, its last position.
                        btn_build5.transform.position = UI_1_5_5.transform.position;
                        build5.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_5_4_0");
                        UI_1_5_5.GetComponent<Image>().sprite = Resources.Load<Sprite>("buildingIcon1/building_icon_1_5_5_0");

                        GameObject duigou5_4 = Instantiate(duigou);
                        duigou5_4.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_05").GetComponent<Transform>(), false);
                        duigou5_4.transform.position = PriTxt_1_5_4.transform.position;
                        PriTxt_1_5_4.gameObject.SetActive(false);
                    }
                    break;
                case 5:
                    {
                        // Step 5 stops the button from taking clicks.
                        btn_build5.interactable = false;
                        build5.GetComponent<Image>().sprite = Resources.Load<Sprite>("planets/planet1/1_5_5_0");

                        GameObject duigou5_5 = Instantiate(duigou);
                        duigou5_5.transform.SetParent(GameObject.Find("Canvas_land1/build_1_ui/build_05").GetComponent<Transform>(), false);
                        duigou5_5.transform.position = PriTxt_1_5_5.transform.position;
                        PriTxt_1_5_5.gameObject.SetActive(false);
                    }
                    break;
            }
        }
    }

}
