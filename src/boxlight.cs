/*
 * Pulses an Image's alpha while the static m_shine is nonzero, then hides the object after 1.5
 * seconds and shows lottery_mask. Other code must set m_shine nonzero to start it.
 */
using UnityEngine;
using UnityEngine.UI;

public class boxlight : MonoBehaviour
{
    Image m_light;
    float m_life;
    public static int m_shine;

    public GameObject lottery_mask;
    // Start is called before the first frame update
    void Start()
    {
        m_life = 1.5f;
        m_light = GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {
        // In state 1, alpha falls at 3 per second until it reaches 0.5 or lower. State 2 then
        // raises it until it reaches 1, and the cycle repeats.
        if (m_light.color.a >= 1 && m_shine != 0)
            m_shine = 1;
        else if (m_light.color.a <= 0.5f && m_shine != 0)
            m_shine = 2;

        if (m_shine == 1)
            m_light.color = new Color(m_light.color.r, m_light.color.g, m_light.color.b, m_light.color.a - Time.deltaTime * 3);
        else if(m_shine == 2)
            m_light.color = new Color(m_light.color.r, m_light.color.g, m_light.color.b, m_light.color.a + Time.deltaTime * 3);

        if(m_shine != 0)
        {
            m_life -= Time.deltaTime;
            if(m_life <=0)
            {
                gameObject.SetActive(false);
                // Life, state and alpha are reset so the effect can run again when the object is
                // reactivated.
                m_life = 1.5f;
                m_shine = 0;
                lottery_mask.SetActive(true);
                m_light.color = new Color(m_light.color.r, m_light.color.g, m_light.color.b, 1);
            }
        }
    }
}
