/*
 * Owns the shared background-music AudioSource and the persisted mute flag. Start reads
 * sound_close from PlayerPrefs, where a missing key reads as 0 (sound on), shows the matching icon
 * and plays when unmuted. It then resets status and Mode_BGM so the next Update assigns the clip
 * for Mode_BGM and plays it once unless muted. Other scripts check the static sound_close before
 * playing effects, and the two button handlers flip and save it.
 */
using UnityEngine;
using UnityEngine.UI;

//　BGM播放

public class sounds: MonoBehaviour
{
	//　BGM AudioSource
	static public AudioSource m_main_audio;
	//　Audio Clip
	public AudioClip BGM_main_01;
	public AudioClip BGM_island_01;
	//　當前mode判定
	static public int Mode_BGM;
	//　BGM開關命令
	static public int sound_close;
	//　靜音圖示UI
	public GameObject m_sound_off_UI;
	//　有聲圖示UI
	public GameObject m_sound_on_UI;

	//　BGM播放（第一次）
	static public int status;



	void Start ()
	{
		//　獲取目前播放物件
		m_main_audio = GetComponent<AudioSource> ();
		//　取得靜音設定狀態
		sound_close =  PlayerPrefs.GetInt ("sound_close");
		//　如果靜音狀態
		if (sound_close == 1) {
			//　靜音UI
			m_sound_on_UI.SetActive (false);
			m_sound_off_UI.SetActive (true);
		} else {
			//　開啟有聲UI
			m_sound_on_UI.SetActive (true);
			m_sound_off_UI.SetActive (false);
			//　播放背景音樂
			m_main_audio.Play ();
		}


		//　重設BGM播放判定
		status = 0;
		//　初始背景音樂（主場景）
		Mode_BGM = 0;


	}

	void Update ()
	{
		//　背景音樂判定
		if (status == 0) {
			// Only Mode_BGM 0 and 1 pick a clip; other values leave the clip unchanged.
			switch (Mode_BGM) {
			//　主場景背景音樂
			case 0:
				m_main_audio.clip = BGM_main_01;
				if (sound_close == 0) {
					m_main_audio.Play ();
				}
				break;
			//　戰役場景背景音樂
			case 1:
				m_main_audio.clip = BGM_island_01;
				if (sound_close == 0) {
					m_main_audio.Play ();
				}
				break;
    		} 
			//　播放判定
			status = 1;
		}
	}

	//　解除靜音（按鈕用）
	public void Sound_off ()
	{
		//　啟動音效
		m_sound_on_UI.SetActive (true);
		m_sound_off_UI.SetActive (false);
		sound_close = 0;
		PlayerPrefs.SetInt ("sound_close", sound_close);
		m_main_audio.Play ();
	}

	//　靜音（按鈕用）
	public void Sound_on ()
	{
		//　設定停止音效
		m_sound_on_UI.SetActive (false);
		m_sound_off_UI.SetActive (true);
		sound_close = 1;
		PlayerPrefs.SetInt ("sound_close", sound_close);
		m_main_audio.Stop ();
	}


	
}
