using UnityEngine;

/// <summary>
/// On the launcher trigger, marks this ball as the one to shoot; leaving the trigger turns shooting
/// off and plays the launch sound.
/// </summary>
public class pinball : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    // 触れている間
    void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.tag.CompareTo("shoot") == 0)
        {
            // Runs every physics step while touching, so the shooter keeps pointing at this ball.
            shoot.m_pinball = this.gameObject;
            shoot.m_shoot = true;
        }
    }
    void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.tag.CompareTo("shoot") == 0)
        {
            shoot.m_shoot = false;
            if (sounds.sound_close == 0)
            {
            this.GetComponent<AudioSource>().Play();
            }
        }
    }
}
