/*
 * Keeps the player's ball count, gold and island build progress, and saves every change to
 * PlayerPrefs so they persist after the game closes. Awake reads the saved values and the seconds
 * since the last saved "timeover". Start turns that gap into whole five-minute refills plus a
 * remaining countdown, then starts Timer, which rewrites "cooltime" and "timeover" every second.
 * OnApplicationPause repeats the same refill sum on resume. Update spawns a ball whenever none is
 * present and balls remain, and other scripts reach all of this through the static Instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

public class GameManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to the last GameManager that woke; new_island_box calls SetBall, SetGolden and
    /// the UI fields through it.
    /// </summary>
    public static GameManager Instance;
    public int m_BallAmount = 1;
    public Text m_BallAmount_Txt;
    public Button AddBall;
    public GameObject ball;
    public Text m_GoldenAmount_Txt;
    public static int m_GoldenAmount;
    public Button AddGolden;
    public int m_Island_level;//建造星島的順序編號
    public int max_Island_level = 3;//星島總數
    public DateTime TimeStart; //定義起始計算時間
    public int TimeLogin;//開啟遊戲的時間
    public int TimeOver;//關閉遊戲的時間
    public GameObject CoolTime_txt;//冷卻時間文字
    /// <summary>
    /// Seconds left before the next refilled ball; Start replaces this 300 with the saved
    /// "cooltime".
    /// </summary>
    protected int CoolTime = 300;//5分鐘
    public int m_time_balladd;//暫退遊戲時間要增加
    public int m_time_cooladd;//暫退遊戲時間要增加
    bool m_started;// set at the end of Start; the unpause that Unity sends at launch comes before it
    public static int build_effect_mode;//0:一般模式 1:自動打帳號building_effect結束即動畫結束
    public GameObject Warning_UI;//提示訊息UI，包括ads失敗
    public Text Warning_txt;
    public GameObject build_island_effect;
    public GameObject island_finish_UI;
    public GameObject new_island_reward_UI;
    public GameObject All_finish;
    public GameObject m_island1_ui;//建造星島ui，代表20個進度
    public GameObject m_island2_ui;
    public GameObject m_island3_ui;
    public GameObject m_island4_ui;
    public GameObject m_island5_ui;
    public GameObject m_island6_ui;
    public GameObject m_island7_ui;
    public int m_BallAmount_Max = 50;
    public Text reward_1_txt;
    public Text reward_2_txt;
    public Text reward_3_txt;
    public Text reward_4_txt;
    public Text reward_5_txt;
    public Text reward_6_txt;
    public Text reward_7_txt;
    private void Awake()
    {
        Instance = this;
        // TimeLogin and TimeOver are both counted in seconds from this base, so their difference
        // is the time spent away.
        TimeStart = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));//將C#開始計算時間定義至Unity 開始時的時間
        TimeLogin = Convert.ToInt32( (DateTime.Now - TimeStart).TotalSeconds);//開啟遊戲的時間
        TimeOver = PlayerPrefs.GetInt("timeover");//關閉遊戲的時間
        // Example: 1000 seconds away gives 1000/300 = 3 whole refills, and 1000%300 = 100 seconds
        // come off the countdown.
        m_time_balladd = (TimeLogin - TimeOver)/300;//暫退遊戲時間要增加
        m_time_cooladd = (TimeLogin - TimeOver)%300;//暫退遊戲時間要增加
        m_BallAmount = PlayerPrefs.GetInt("ballnum");//取得存檔中Ball彈珠數量
        m_GoldenAmount = PlayerPrefs.GetInt("goldennum");//取得存檔中golden金幣數量
        // The saved value is the last island finished, so the working level is one ahead; with no
        // save GetInt returns 0 and the level starts at 1.
        m_Island_level = PlayerPrefs.GetInt("island_level") + 1;//取得存檔中island建造存檔進度
    }

    void Start()
    {
        m_BallAmount++;
        m_BallAmount_Txt.text = m_BallAmount.ToString() + " / " + m_BallAmount_Max.ToString();//設定Ball textUI
        m_GoldenAmount_Txt.text = m_GoldenAmount.ToString();//設定金幣textUI
        CoolTime = PlayerPrefs.GetInt("cooltime");
        // Example: a saved cooltime of 60 with 100 seconds away gives 60-100 ≤ 0, so the countdown
        // wraps to 300+60-100 = 260 and one extra ball is granted. An exact match such as 100-100
        // also takes this branch and yields 300.
        if (CoolTime - m_time_cooladd > 0)
        {
            CoolTime = CoolTime - m_time_cooladd;
        }
        else
        {
            CoolTime = (300 + CoolTime) - m_time_cooladd;
            m_time_balladd++;
        }
        // TimeBall clamps the refill to m_BallAmount_Max, so a long absence never pushes the count
        // past the maximum.
        TimeBall(m_time_balladd);
        // Shows minutes and seconds, e.g. 260 seconds as 04:20.
        CoolTime_txt.GetComponent<Text>().text = string.Format("{0:D2}:{1:d2}", CoolTime / 60, CoolTime % 60);

        // The coroutine runs for the rest of the session and counts down only while balls are
        // below the maximum.
        StartCoroutine(Timer(CoolTime));
        Debug.Log("islandLevel:" + m_Island_level);
        Reward_level();
        m_started = true;
    }

    // Update is called once per frame
    void Update()
    {
        // A ball is placed at the fixed launch point only when no object tagged "pinball" is found
        // and the count is above zero; SetBall(-1) then spends and saves one.
        if (GameObject.FindGameObjectWithTag("pinball") == null && m_BallAmount > 0)//目前沒有pinball存在而且Ballnum大於0
        {
            Instantiate(ball, new Vector2(2.44f, -3.3f), Quaternion.identity);
            SetBall(-1);
        }
    }
    /// <summary>
    /// On resume the offline refill is worked out again from the saved "timeover" and "cooltime",
    /// the same way as at launch. The unpause that Unity sends at launch, before Start, is left to
    /// Start, so the time away is counted once.
    /// </summary>
    void OnApplicationPause(bool pause)//測試關閉app或café後再打開遊戲
    {
        if (pause)//如果暫停app
        {
            Debug.Log("pause");
        }
        else if (m_started)//如果app取消暫停
        {
            // Reads the "timeover" and "cooltime" that Timer last wrote before the pause, then
            // repeats the same sums that Awake and Start use at launch.
            TimeLogin = Convert.ToInt32((DateTime.Now - TimeStart).TotalSeconds);//開啟遊戲的時間
            TimeOver = PlayerPrefs.GetInt("timeover");//關閉遊戲的時間
            m_time_balladd = (TimeLogin - TimeOver) / 300;//暫退遊戲時間要增加
            m_time_cooladd = (TimeLogin - TimeOver) % 300;//暫退遊戲時間要增加
            CoolTime = PlayerPrefs.GetInt("cooltime");
            if (CoolTime - m_time_cooladd > 0)
            {
                CoolTime = CoolTime - m_time_cooladd;
            }
            else
            {
                CoolTime = (300 + CoolTime) - m_time_cooladd;
                m_time_balladd++;
            }
            TimeBall(m_time_balladd);
            CoolTime_txt.GetComponent<Text>().text = string.Format("{0:D2}:{1:d2}", CoolTime / 60, CoolTime % 60);
        }
    }
    public void test()
    {
        new_island_reward_UI.SetActive(true);
    }
    /// <summary>
    /// Saves the current level as finished before advancing, so the next launch resumes one level
    /// past it, because Awake adds one. It then refreshes the reward labels, opens the reward panel
    /// and opens the build UI for the new level.
    /// </summary>
    public void NextIsland()
    {

        PlayerPrefs.SetInt("island_level", m_Island_level);//保存目前建造星島存檔
        m_Island_level++;
        Reward_level();
        island_finish_UI.SetActive(false);
        // Only levels 2 to 4 have a case; at higher levels no earlier island UI is hidden here.
        switch (m_Island_level)
        {
            case 2:
                m_island1_ui.SetActive(false);//關掉island1 ui
                break;
            case 3:
                m_island2_ui.SetActive(false);//關掉island2 ui
                break;
            case 4:
                m_island3_ui.SetActive(false);//關掉island3 ui
                break;
        }
        new_island_reward_UI.SetActive(true);
        OpenBuildUI();
    }
    public void CloseWarning()
    {
        Warning_UI.SetActive(false);
    }
    public void CloseAllfinish()
    {
        All_finish.SetActive(false);
    }
    /// <summary>
    /// Counts down a second at a time while balls are below the maximum, saving the countdown and
    /// the current time every tick so refill time can be worked out after closing.
    /// </summary>
    public IEnumerator Timer(float time1)
    {
        while (CoolTime > 0)
        {
            yield return new WaitForSeconds(1);
            // While balls are at the maximum the countdown freezes, but "timeover" below is still
            // saved every second.
            if (m_BallAmount < m_BallAmount_Max)//Ball未滿量
            {
                CoolTime--;
                PlayerPrefs.SetInt("cooltime", CoolTime);
                CoolTime_txt.GetComponent<Text>().text = string.Format("{0:D2}:{1:d2}", CoolTime / 60, CoolTime % 60);
            }
            // When the countdown reaches zero, one ball is added through TimeBall's cap and a
            // fresh 300-second countdown is saved.
            if (CoolTime <= 0)
            {
                TimeBall(1);
                CoolTime = 300;
                PlayerPrefs.SetInt("cooltime", CoolTime);
            }
            // Because this is written every tick, the last second reached before closing is what
            // Awake and OnApplicationPause subtract from the current time.
            TimeOver = Convert.ToInt32((DateTime.Now - TimeStart).TotalSeconds);
            PlayerPrefs.SetInt("timeover", TimeOver);
        }
    }
    /// <summary>
    /// Only levels 1 to 3 open a build UI. Each case stops the main audio and sets sounds.Mode_BGM
    /// to 1 and sounds.status to 0, while any other level changes nothing.
    /// </summary>
    public void OpenBuildUI()
    {
        switch (m_Island_level)
        {
            case 1:
                m_island1_ui.SetActive(true);
                sounds.m_main_audio.Stop();
                sounds.Mode_BGM = 1;
                sounds.status = 0;
                break;
            case 2:
                m_island2_ui.SetActive(true);
                sounds.m_main_audio.Stop();
                sounds.Mode_BGM = 1;
                sounds.status = 0;
                break;
            case 3:
                m_island3_ui.SetActive(true);
                sounds.m_main_audio.Stop();
                sounds.Mode_BGM = 1;
                sounds.status = 0;
                break;
        }
    }
    /// <summary>
    /// Adds a signed amount with no cap or floor, such as -1 from Update or 20 from the island
    /// reward box, and saves the result.
    /// </summary>
    public void SetBall(int pinball)
    {
        m_BallAmount += pinball;
        PlayerPrefs.SetInt("ballnum", m_BallAmount);//儲存目前ball數量
        m_BallAmount_Txt.text = m_BallAmount.ToString() + " / " + m_BallAmount_Max.ToString();
    }
    /// <summary>
    /// Unlike SetBall, this clamps to m_BallAmount_Max: with 48 balls and a maximum of 50,
    /// TimeBall(5) sets 50. At 50 or more it returns without saving or updating the text.
    /// </summary>
    public void TimeBall(int timeball)
    {
        if (m_BallAmount >= m_BallAmount_Max) return;//若Ball總量大於或等於設定Ball總量，則離開function
        if (m_BallAmount + timeball >= m_BallAmount_Max)//若Ball總量+timeball後大於或等於設定Ball總量
        {
            m_BallAmount = m_BallAmount_Max;//將Ball量設為設定量
            PlayerPrefs.SetInt("ballnum", m_BallAmount);//儲存目前ball數量
        }
        else
        {
            m_BallAmount += timeball;//將Ball總量+timeball
            PlayerPrefs.SetInt("ballnum", m_BallAmount);//儲存目前ball數量
        }
        m_BallAmount_Txt.text = m_BallAmount.ToString() + " / " + m_BallAmount_Max.ToString();
    }
    public void SetGolden(int golden)
    {
        m_GoldenAmount += golden;
        PlayerPrefs.SetInt("goldennum", m_GoldenAmount);//儲存目前金幣數量
        m_GoldenAmount_Txt.text = m_GoldenAmount.ToString();
    }
    /// <summary>
    /// Returns early only when the count is above the maximum; at exactly 50 it continues and the
    /// cap keeps it at 50. For example, 45 with a maximum of 50 becomes 50.
    /// </summary>
    public void addBall()
    {
        if (m_BallAmount > m_BallAmount_Max) return;//若Ball總量大於設定Ball總量，則離開function
        if (m_BallAmount + 10 > m_BallAmount_Max)//若Ball總量+10後大於設定Ball總量
        {
            m_BallAmount = m_BallAmount_Max;//將Ball量設為設定量
            PlayerPrefs.SetInt("ballnum", m_BallAmount);//儲存目前ball數量
        }
        else m_BallAmount += 10;//將Ball總量+10
        PlayerPrefs.SetInt("ballnum", m_BallAmount);//儲存目前ball數量
        m_BallAmount_Txt.text = m_BallAmount.ToString() + " / " + m_BallAmount_Max.ToString();
    }
    /// <summary>
    /// Grants a fixed 100 gold and saves it, the same way SetGolden does.
    /// </summary>
    void addGolden()
    {
        m_GoldenAmount += 100;
        PlayerPrefs.SetInt("goldennum", m_GoldenAmount);//儲存目前金幣數量
        m_GoldenAmount_Txt.text = m_GoldenAmount.ToString();
    }
    /// <summary>
    /// Reward labels scale linearly with the level; at level 2 they read 20, 40, 140, 1000, 140,
    /// 40, 20.
    /// </summary>
    public void Reward_level() 
    {
        reward_1_txt.text = (10 * m_Island_level).ToString();
        reward_2_txt.text = (20 * m_Island_level).ToString();
        reward_3_txt.text = (70 * m_Island_level).ToString();
        reward_4_txt.text = (500 * m_Island_level).ToString();
        reward_5_txt.text = (70 * m_Island_level).ToString();
        reward_6_txt.text = (20 * m_Island_level).ToString();
        reward_7_txt.text = (10 * m_Island_level).ToString();
    }
}
