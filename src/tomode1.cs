/*
 * Loads scene_01 when the attached Button is clicked; Start registers the listener.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

//　主場景觸發切換戰役場景（）（戰役模式）
//　切換到战役场景（島嶼01）

public class tomode1: MonoBehaviour {
	
	void Start () {
		Button btn = this.GetComponent<Button> ();
		btn.onClick.AddListener (creat);
	}

	void Update () {
	
	}

	public void creat ()
	{
		SceneManager.LoadScene ("scene_01");
	}
}
