using UnityEngine;

public class build_effect : MonoBehaviour
{
    protected float live_time = 1f;

    // Start is called before the first frame update
    void Start()
    {
        if (sounds.sound_close == 0)
        {
            GetComponent<AudioSource>().Play();
        }


    }

    // Update is called once per frame
    void Update()
    {
        live_time -= Time.deltaTime;

        // After one second, report completion through GameManager.build_effect_mode, then remove
        // the effect.
        if (live_time <= 0)
        {
            GameManager.build_effect_mode = 1;
            Destroy(this.gameObject);
        }
    }
}
