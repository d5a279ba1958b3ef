/*
 * Runs the reward box for a newly built island. Opening the box shows a gold amount chosen by
 * GameManager's island level. The player then either takes it directly or watches a rewarded Unity
 * Ads video to double the gold. Both paths add 20 balls, reset the box to its shaking state and
 * close GameManager's reward panel, which leaves the box ready for the next island.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class new_island_box : MonoBehaviour
{
    public Button ads_button;
    public Button get_reward;
    public GameObject box_shake;
    public Button box_btn;
    public GameObject box_open;
    string gameId = "YOUR_UNITY_ADS_GAME_ID";
    public Text gold_reward_txt;
    /// <summary>
    /// Set by ShowReward; it keeps its previous value when the level has no matching case.
    /// </summary>
    public int gold_reward;
    public int island2_reward = 2000;
    public int island3_reward = 3000;
    public int island4_reward = 5000;
    public int island5_reward = 10000;
    public int island6_reward = 20000;
    public int island7_reward = 30000;
    public int island8_reward = 50000;
    public int island9_reward = 70000;
    public int island10_reward = 100000;
    void Start()
    {
        // Initialize the Ads listener and service:
        if (Advertisement.isSupported)
        {
            // The second argument turns on Unity Ads test mode.
            Advertisement.Initialize(gameId, true);
        }
        box_shake.SetActive(true);
        box_open.SetActive(false);
        ads_button.onClick.AddListener(ShowAd);
        box_btn.onClick.AddListener(BoxOpen);
        get_reward.onClick.AddListener(GetReward);
    }

    // Update is called once per frame
    void Update()
    {
        // The ad button is only ever switched on here, once the "rewardedVideo" placement is
        // ready; nothing in this script hides it again.
        if (Advertisement.IsReady("rewardedVideo"))//廣告是否已準備好
        {
            ads_button.gameObject.SetActive(true);
        }
    }
    public void BoxOpen()
    {
        box_shake.SetActive(false);
        box_open.SetActive(true);
        if (sounds.sound_close == 0)
        {
        box_open.GetComponent<AudioSource>().Play();
        }
        // The amount is chosen when the box opens, so it follows the island level at that moment.
        ShowReward();
    }
    public void ShowReward()
    {
        // Levels 2 to 10 each have a fixed amount; level 1 or a level above 10 leaves gold_reward
        // and its label unchanged.
        switch (GameManager.Instance.m_Island_level)
        {
            case 2:
                gold_reward_txt.text = island2_reward.ToString();
                gold_reward = island2_reward;
                break;
            case 3:
                gold_reward_txt.text = island3_reward.ToString();
                gold_reward = island3_reward;
                break;
            case 4:
                gold_reward_txt.text = island4_reward.ToString();
                gold_reward = island4_reward;
                break;
            case 5:
                gold_reward_txt.text = island5_reward.ToString();
                gold_reward = island5_reward;
                break;
            case 6:
                gold_reward_txt.text = island6_reward.ToString();
                gold_reward = island6_reward;
                break;
            case 7:
                gold_reward_txt.text = island7_reward.ToString();
                gold_reward = island7_reward;
                break;
            case 8:
                gold_reward_txt.text = island8_reward.ToString();
                gold_reward = island8_reward;
                break;
            case 9:
                gold_reward_txt.text = island9_reward.ToString();
                gold_reward = island9_reward;
                break;
            case 10:
                gold_reward_txt.text = island10_reward.ToString();
                gold_reward = island10_reward;
                break;
        }
    }

    public void ShowAd()
    {
        var options = new ShowOptions { resultCallback = HandleShowResult };
        Advertisement.Show("rewardedVideo", options);
    }

    /// <summary>
    /// Only a finished view pays out, with double gold, e.g. 2000 at level 2 becomes 4000. A
    /// skipped or failed view shows the warning panel and leaves the box open, so GetReward can
    /// still give the single reward.
    /// </summary>
    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                //觀看完成後給兩倍彈珠、兩倍gold和box關閉
                GameManager.Instance.SetBall(20);
                GameManager.Instance.SetGolden(gold_reward * 2);
                box_shake.SetActive(true);
                box_open.SetActive(false);
                GameManager.Instance.new_island_reward_UI.SetActive(false);
                break;
            case ShowResult.Skipped:
                GameManager.Instance.Warning_UI.SetActive(true);
                GameManager.Instance.Warning_txt.text = "The ad was skipped before reaching the end.";
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                GameManager.Instance.Warning_UI.SetActive(true);
                GameManager.Instance.Warning_txt.text = "The ad failed to be shown.";
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }
    /// <summary>
    /// Same steps as the finished-ad branch, but with gold_reward added once instead of twice.
    /// </summary>
    public void GetReward()
    {
        //取消觀看廣告給一倍彈珠、一倍gold和box關閉
        GameManager.Instance.SetBall(20);
        GameManager.Instance.SetGolden(gold_reward);
        box_shake.SetActive(true);
        box_open.SetActive(false);
        GameManager.Instance.new_island_reward_UI.SetActive(false);
    }
}
