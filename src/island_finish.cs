using UnityEngine;

public class island_finish : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Plays the finish sound only while sound_close is 0.
        if (sounds.sound_close == 0)
        {
        this.GetComponent<AudioSource>().Play();
        }
    }
}
