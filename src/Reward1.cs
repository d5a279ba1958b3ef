/*
 * Grants gold scaled by island level when a pinball-tagged collider enters this object's trigger.
 * Start caches the object's tag as the reward key, along with its transform. OnTriggerEnter2D
 * switches on that key. Each case plays the attached AudioSource unless sounds.sound_close is
 * nonzero, adds gold through GameManager, spawns the shine effect just above the object, and
 * creates a floating "+N" text under the matching canvas object txtfly1 to txtfly7. Each case
 * multiplies a fixed base amount by GameManager.Instance.m_Island_level.
 */
using UnityEngine;
using UnityEngine.UI;

//　獲得球場道具、金幣


public class Reward1: MonoBehaviour
{
	//　物體編號
	public string m_No;
	//　效果
	public GameObject m_shine;
	//　tran
	public Transform	m_tran;
	public GameObject m_txt;

	void Start ()
	{

		// The tag set in the editor selects the case in OnTriggerEnter2D; a tag outside reward_1
		// to reward_7 grants nothing.
		m_No = this.tag.ToString ();

		// Cached so the shine spawn position can be read on each hit.
		m_tran = this.gameObject.transform;
	}

	void Update ()
	{

	}

	/// <summary>
	/// Runs on every entry, so the reward is granted again each time a pinball re-enters; nothing
	/// in this method disables or destroys the object.
	/// </summary>
	void OnTriggerEnter2D (Collider2D other)
	{

		//　撞球碰到獲得道具物體
		if (other.tag.CompareTo ("pinball") == 0) {

			// Case labels must match the tag text exactly; any other tag leaves the switch with no
			// sound, gold or effect.
			switch (m_No) {
			//　道具1（10金幣）
			case "reward_1":

				//　獲得效果
				if (sounds.sound_close == 0) {
					GetComponent<AudioSource> ().Play ();
				}
				// Example: at island level 3 this adds 30 gold, and the floating text below shows
				// the same product.
				GameManager.Instance.SetGolden (10 * GameManager.Instance.m_Island_level);
				// The shine appears 0.3 units above the object and fades itself out.
				Instantiate (m_shine, new Vector2 (m_tran.position.x, m_tran.position.y + 0.3f), Quaternion.identity);
				//　創造文字飛行
				GameObject instance_1 = Instantiate (m_txt);
				// Passing false keeps the prefab's local transform values relative to the new
				// parent; the next line then overwrites the world position with the parent's.
				instance_1.transform.SetParent (GameObject.Find ("txtfly1").GetComponent<Transform> (), false);
				instance_1.transform.position = GameObject.Find ("txtfly1").transform.position;
				// The displayed amount is computed the same way as the granted amount, e.g. +30 at
				// level 3.
				instance_1.GetComponent<Text> ().text = "+" + (10 * GameManager.Instance.m_Island_level).ToString ();
				break;
//　道具2（20金幣）
			case "reward_2":
				
				//　獲得效果
				if (sounds.sound_close == 0) {
					GetComponent<AudioSource> ().Play ();
				}
				GameManager.Instance.SetGolden (20 * GameManager.Instance.m_Island_level);
				Instantiate (m_shine, new Vector2 (m_tran.position.x, m_tran.position.y + 0.3f), Quaternion.identity);
				//　創造文字飛行
				GameObject instance_2 = Instantiate (m_txt);
				// Each reward uses its own txtfly anchor, so a scene object with that exact name
				// must exist when the trigger fires.
				instance_2.transform.SetParent (GameObject.Find ("txtfly2").GetComponent<Transform> (), false);
				instance_2.transform.position = GameObject.Find ("txtfly2").transform.position;
				instance_2.GetComponent<Text> ().text = "+" + (20 * GameManager.Instance.m_Island_level).ToString ();
				break;
//　道具3（70金幣）
			case "reward_3":

				//　獲得效果
				if (sounds.sound_close == 0) {
					GetComponent<AudioSource> ().Play ();
				}
				// reward_3 and reward_5 both grant 70 per level.
				GameManager.Instance.SetGolden (70 * GameManager.Instance.m_Island_level);
				Instantiate (m_shine, new Vector2 (m_tran.position.x, m_tran.position.y + 0.3f), Quaternion.identity);
				//　創造文字飛行
				GameObject instance_3 = Instantiate (m_txt);
				instance_3.transform.SetParent (GameObject.Find ("txtfly3").GetComponent<Transform> (), false);
				instance_3.transform.position = GameObject.Find ("txtfly3").transform.position;
				instance_3.GetComponent<Text> ().text = "+" + (70 * GameManager.Instance.m_Island_level).ToString ();
				break;
//　道具4（500金幣）
			case "reward_4":

				//　獲得效果
				if (sounds.sound_close == 0) {
					GetComponent<AudioSource> ().Play ();
				}
				// Largest reward: at level 2 this adds 1000 gold.
				GameManager.Instance.SetGolden (500 * GameManager.Instance.m_Island_level);
				Instantiate (m_shine, new Vector2 (m_tran.position.x, m_tran.position.y + 0.3f), Quaternion.identity);
				//　創造文字飛行
				GameObject instance_4 = Instantiate (m_txt);
				instance_4.transform.SetParent (GameObject.Find ("txtfly4").GetComponent<Transform> (), false);
				instance_4.transform.position = GameObject.Find ("txtfly4").transform.position;
				instance_4.GetComponent<Text> ().text = "+" + (500 * GameManager.Instance.m_Island_level).ToString ();
				break;
//　道具5（70金幣）
			case "reward_5":

				//　獲得效果
				if (sounds.sound_close == 0) {
					GetComponent<AudioSource> ().Play ();
				}
				GameManager.Instance.SetGolden (70 * GameManager.Instance.m_Island_level);
				Instantiate (m_shine, new Vector2 (m_tran.position.x, m_tran.position.y + 0.3f), Quaternion.identity);
				//　創造文字飛行
				GameObject instance_5 = Instantiate (m_txt);
				instance_5.transform.SetParent (GameObject.Find ("txtfly5").GetComponent<Transform> (), false);
				instance_5.transform.position = GameObject.Find ("txtfly5").transform.position;
				instance_5.GetComponent<Text> ().text = "+" + (70 * GameManager.Instance.m_Island_level).ToString ();
				break;
//　道具6（20金幣）
			case "reward_6":

				//　獲得效果
				if (sounds.sound_close == 0) {
					GetComponent<AudioSource> ().Play ();
				}
				// reward_2 and reward_6 both grant 20 per level, and reward_1 and reward_7 both
				// grant 10.
				GameManager.Instance.SetGolden (20 * GameManager.Instance.m_Island_level);
				Instantiate (m_shine, new Vector2 (m_tran.position.x, m_tran.position.y + 0.3f), Quaternion.identity);
				//　創造文字飛行
				GameObject instance_6 = Instantiate (m_txt);
				instance_6.transform.SetParent (GameObject.Find ("txtfly6").GetComponent<Transform> (), false);
				instance_6.transform.position = GameObject.Find ("txtfly6").transform.position;
				instance_6.GetComponent<Text> ().text = "+" + (20 * GameManager.Instance.m_Island_level).ToString ();
				break;
//　道具7（10金幣）
			case "reward_7":

				//　獲得效果
				if (sounds.sound_close == 0) {
					GetComponent<AudioSource> ().Play ();
				}
				GameManager.Instance.SetGolden (10 * GameManager.Instance.m_Island_level);
				Instantiate (m_shine, new Vector2 (m_tran.position.x, m_tran.position.y + 0.3f), Quaternion.identity);
				//　創造文字飛行
				GameObject instance_7 = Instantiate (m_txt);
				instance_7.transform.SetParent (GameObject.Find ("txtfly7").GetComponent<Transform> (), false);
				instance_7.transform.position = GameObject.Find ("txtfly7").transform.position;
				instance_7.GetComponent<Text> ().text = "+" + (10 * GameManager.Instance.m_Island_level).ToString ();
				break;
    		}

        }
    }
}
