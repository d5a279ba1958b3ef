/*
 * Drives the launch-power slider and fires the current pinball. While the launch button is held,
 * Update sweeps m_faorce between 15 and 30 and mirrors it on the slider. On release, the power is
 * applied as an upward impulse to m_pinball when the static m_shoot flag is set, and power then
 * resets to 15. Clicking the attached Button opens a warning panel when no balls remain and no
 * pinball is in the scene.
 */
using UnityEngine;
using UnityEngine.UI;

//　發射撞球的力道、和檢查否有撞球


public class shoot: MonoBehaviour
{
	//　發射判定
	static public bool m_shoot = false;
	//　發射力道
	public	float    m_faorce = 15;
	//　發射力道判定bar
	public Slider		m_scale;
	private	float		m_timing;
	//　撞球物件
	static public  GameObject 	m_pinball;
	//　沒撞球了
	public GameObject Warning_pinball_over;
	//　警告訊息內容文字
	public Text warning_txt;
	bool btnPressed =  false;




	void Start ()
	{
		m_scale = GameObject.Find ("Canvas2/Slider").GetComponent<Slider> ();

		Button btn = this.gameObject.GetComponent<Button> ();
		btn.onClick.AddListener (PinballWarning);

	}

	void Update ()
	{
		//　發射力道bar來回跑
		if (btnPressed == true) {
			// Starting from 15, power rises to 30 in half a second, then falls back at the same
			// rate.
			if (m_faorce <= 15) {
				m_timing = 30f;
			}
			if (m_faorce >= 30) {
				m_timing = -30f;
			}
			//　循環判斷
			m_faorce += Time.deltaTime * m_timing;

		}
		//　取得目前數值
		m_scale.value = m_faorce;
	}

	//　檢查撞球數量
	public void PinballWarning ()
	{
		//　撞球數量０或沒有撞球視窗
		if (GameManager.Instance.m_BallAmount <= 0 && GameObject.FindGameObjectWithTag ("pinball") == null) {

			AddBall_UI ();
		} 
			

	}



	//　開啟撞球警告視窗
	public void AddBall_UI ()
	{
		Warning_pinball_over.SetActive (true);
	}
	//　若沒撞球可用(關閉警告視窗）
	public void Close_UI ()
	{
		Warning_pinball_over.SetActive (false);
	}



	//　按下發射按鈕
	public void  OnBtnPressed ()
	{
		btnPressed = true;

	}
	//　放開發射按鈕
	public void OnBtnReleased ()
	{
		//　發送判定
		if (m_shoot == true) {
			//　發射撞球
			m_pinball.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (0, m_faorce), ForceMode2D.Impulse);
		}

		//　初始發射力道
		m_faorce = 15;
		btnPressed = false;

	}
}
