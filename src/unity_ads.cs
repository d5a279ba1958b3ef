/*
 * Offers a rewarded video ad that grants balls. Start initializes Unity Ads when supported and
 * binds ShowAd to the button. Update shows the button whenever the rewardedVideo placement is
 * ready. HandleShowResult runs when the ad ends: a finished view adds 5 balls and hides the
 * button, while a skip or failure shows GameManager's warning panel with a message.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;




//　看廣告取得撞球(unity廣告)

public class unity_ads: MonoBehaviour
{
	//　unity廣告編號
	string gameId = "YOUR_UNITY_ADS_GAME_ID";
	//　看廣告購買按鈕
	public Button pinball_warning_ads;

	void Start () {
		
		//　廣告初始化
		if( Advertisement.isSupported ) {
			Advertisement.Initialize (gameId, true); 
		}
		//　廣告啟動按鈕
		pinball_warning_ads.onClick.AddListener(ShowAd);

	}
	
	void Update () {
		//　廣告準備好才顯示按鈕
		if (Advertisement.IsReady("rewardedVideo")) {
			//　看廣告按鈕
			pinball_warning_ads.gameObject.SetActive(true);
		}
		
	}
		
	//　看影片步驟
	public void ShowAd()
	{
		//　啟動播放廣告
		ShowOptions options = new ShowOptions();
		options.resultCallback = HandleShowResult;

		Advertisement.Show("rewardedVideo", options);
	}
		
	//　查看影片結束判斷
	private void HandleShowResult(ShowResult result)
	{
		//　看完廣告ok
		if (result == ShowResult.Finished) {
			//　獲得5個撞球
			Debug.Log ("The ad was successfully shown.");
			// Only a Finished result grants balls; skipping gives nothing.
			GameManager.Instance.SetBall (5);
			//　關閉看廣告按鈕
			pinball_warning_ads.gameObject.SetActive(false);
		
			//　中間看到跳過按鈕
		} else if (result == ShowResult.Skipped) {
			GameManager.Instance.Warning_UI.SetActive (true);
			GameManager.Instance.Warning_txt.text = "The ad was skipped before reaching the end.";
			Debug.Log ("The ad was skipped before reaching the end.");
			//　相關問題無法觀看廣告
		} else if (result == ShowResult.Failed) {
			GameManager.Instance.Warning_UI.SetActive (true);
			GameManager.Instance.Warning_txt.text = "The ad failed to be shown.";
			Debug.LogError ("The ad failed to be shown.");
		}
	}
}
