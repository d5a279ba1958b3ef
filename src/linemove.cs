using UnityEngine;

/// <summary>
/// Moves m_line along x between m_min and m_max.
/// </summary>
public class linemove : MonoBehaviour
{
    public GameObject m_line;
    public float m_speed;
    public Transform m_lineTran;
    public float m_min;
    public float m_max;
    // Start is called before the first frame update
    void Start()
    {
        m_lineTran = m_line.transform;
    }

    // Update is called once per frame
    void Update()
    {
        if (m_speed == 0) return;
        if (m_lineTran.position.x >= m_max)
        {
            // Bounces at a fixed 0.3 whatever the starting m_speed, which only sets the first
            // speed and direction; zero keeps the line still.
            m_speed = -0.3f;
        }
        if (m_lineTran.position.x <= m_min)
        {
            m_speed = 0.3f;
        }
        m_lineTran.Translate(new Vector2(m_speed * Time.deltaTime, 0));
    }
}
