/*
 * Lowers the renderer's material alpha by three per second and destroys the object once alpha
 * reaches zero.
 */
using UnityEngine;
using UnityEngine.UI;

//　獲得特效


public class shine: MonoBehaviour
{

	Renderer m_al;

	void Start ()
	{
		m_al = GetComponent<Renderer> ();
	}

	void Update ()
	{
		//　透明度改變
		m_al.material.color = new Color (m_al.material.color.r, m_al.material.color.g, m_al.material.color.b, m_al.material.color.a - Time.deltaTime * 3);
		//　效果消失
		if (m_al.material.color.a <= 0) {
			Destroy (this.gameObject);
		}
	}

}
