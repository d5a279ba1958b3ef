/*
 * Moves floating text up 0.5 units per second and destroys it after 0.8 seconds, about 0.4 units
 * higher.
 */
using UnityEngine;
using UnityEngine.UI;

//　文字飛行

public class txtfly: MonoBehaviour
{
	//　沒有飛行狀態的生命
	float m_life;
	//　飛行文字
	Transform m_tran_txt;

	void Start ()
	{

		m_life = 0.8f;

		m_tran_txt = this.GetComponent<Transform> ();
	}

	void Update ()
	{
		//　上移
		m_tran_txt.Translate (new Vector2 (0, Time.deltaTime * 0.5f));
		//　生命倒數
		m_life -= Time.deltaTime;

		//　刪除
		if (m_life <= 0) {
			Destroy (this.gameObject);
		}
	}
}
