/*
 * Moves m_block left and right at m_speeda units per second, turning back at x 1.36 and -2.25.
 */
using UnityEngine;

public class down : MonoBehaviour
{
    public GameObject m_block;
    public float m_speeda;
    float m_speed;
    public Transform m_blockTran;
    public AudioSource m_AudioCoin;
    // Start is called before the first frame update
    void Start()
    {
        m_blockTran = m_block.transform;
        m_speed = m_speeda;
        m_AudioCoin = this.GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        // A zero m_speeda leaves the block still, since m_speed starts as its copy and is only
        // ever set to plus or minus it.
        if (m_speed == 0) return;
        if (m_blockTran.position.x >= 1.36f)
        {
            m_speed = -m_speeda;
        }
        if (m_blockTran.position.x <= -2.25f)
        {
            m_speed = m_speeda;
        }
        m_blockTran.Translate(new Vector2(m_speed * Time.deltaTime, 0));
    }
}
