/*
 * A pinball prize wheel. Each pinball that leaves this object's trigger queues one draw, and
 * Update runs the queued draws one at a time. A draw picks a prize first with a weighted roll. A
 * light then steps around six boxes, slows down, and stops once its final phase reaches the
 * prize's box, where the matching reward method pays out. One reward opens a timed shutter, which
 * Update closes again when its timer runs out.
 */
using UnityEngine;
using UnityEngine.UI;

public class lottery : MonoBehaviour
{
    public Transform m_box01;
    public Transform m_box02;
    public Transform m_box03;
    public Transform m_box04;
    public Transform m_box05;
    public Transform m_box06;

    public GameObject ball;
    public GameObject m_block;       //シャッター
    public GameObject m_block_dian;  //シャッターダイアログ
    /// <summary>
    /// Seconds left with the shutter open; Blockfalse sets it, and Update counts it down and
    /// reactivates m_block when it reaches zero.
    /// </summary>
    public float m_blockTime;    //シャッター
    public GameObject m_blockTime_txt;    //シャッター
    public GameObject m_box_light;
    public float m_speed;
    /// <summary>
    /// Box index 1 to 6 where the light currently sits; it uses the same numbering as m_gift, so
    /// the stop check can compare them directly.
    /// </summary>
    public int m_boxnum;  //箱番号
    /// <summary>
    /// 0 means idle, 1 steps at a constant rate, 2 slows down after each step, and 3 stops as soon
    /// as the light reaches the prize box.
    /// </summary>
    public int m_mode;
    /// <summary>
    /// Extra delay added to each step interval; it is reset per draw and grows only in mode 2.
    /// </summary>
    public float a;

    /// <summary>
    /// Seconds left in the draw's phases, starting at 6: mode 2 begins at 4 or below and mode 3 at
    /// 2 or below.
    /// </summary>
    public float m_time;

    public int m_gift;
    public int m_gift_random;

    /// <summary>
    /// Number of queued draws; it rises on each pinball exit and falls only when a draw pays out.
    /// </summary>
    public int m_lottery_num;

    /// <summary>
    /// Pause after a payout; while it is positive, no draw starts and no light moves.
    /// </summary>
    public float m_cooltime;

    public GameObject m_txt;
    public GameObject m_txt_ball;

    public GameObject lottery_mask;

    // Start is called before the first frame update
    void Start()
    {
        // Each path must exist under Canvas2, or Find returns null and reading .transform throws.
        m_box01 = GameObject.Find("Canvas2/box01").transform;
        m_box02 = GameObject.Find("Canvas2/box02").transform;
        m_box03 = GameObject.Find("Canvas2/box03").transform;
        m_box04 = GameObject.Find("Canvas2/box04").transform;
        m_box05 = GameObject.Find("Canvas2/box05").transform;
        m_box06 = GameObject.Find("Canvas2/box06").transform;

    }

    // Update is called once per frame
    void Update()
    {
        //シャッター
        if (m_blockTime > 0.0f)
        {
            m_blockTime -= Time.deltaTime;
            // The countdown is shown with two decimals.
            m_blockTime_txt.GetComponent<Text>().text = m_blockTime.ToString("f2");

            if (m_blockTime <= 0.0f)
            {
                // When the shutter time is over, its sound stops and the background volume muted
                // by Blockfalse comes back.
                m_box06.GetComponent<AudioSource>().Stop();

                if (sounds.sound_close == 0)
                {
                    GameObject.Find("Sounds").GetComponent<AudioSource>().volume = 0.6f;
                }
                

                m_block.SetActive(true);
                m_blockTime_txt.SetActive(false);
                m_block_dian.SetActive(false);
            }
        }

        if (m_cooltime > 0.0f)
        {
            m_cooltime -= Time.deltaTime;
        }
        else
        {
            //抽選開始
            if (m_mode == 0 && m_lottery_num != 0)
            {
                // Starting a draw puts the light on box 1 and fixes the prize before any movement,
                // so the result is known from the start.
                m_box_light.SetActive(true);
                m_box_light.transform.localPosition = m_box01.localPosition;

                m_mode = 1;
                m_boxnum = 1;
                m_time = 6;
                // The upper bound is exclusive, so the roll is 1 to 10000 and always falls into
                // one band: gift 5 has 5%, 6 has 20%, 3 has 5%, 1 has 15%, 4 has 15% and 2 has
                // 40%. For example, a roll of 2600 gives gift 3.
                m_gift_random = Random.Range(1, 10001);

                if (m_gift_random <= 500)
                {
                    m_gift = 5;     //ブロック落下
                }
                else if (500 < m_gift_random && m_gift_random <= 2500)
                {
                    m_gift = 6;     //シャッター
                }
                else if (2500 < m_gift_random && m_gift_random <= 3000)
                {
                    m_gift = 3;     //ボールゲット2
                }
                else if (3000 < m_gift_random && m_gift_random <= 4500)
                {
                    m_gift = 1;      //ボールゲット
                }
                else if (4500 < m_gift_random && m_gift_random <= 6000)
                {
                    m_gift = 4;     //ゴールデンゲット2
                }
                else if (6000 < m_gift_random && m_gift_random <= 10000)
                {
                    m_gift = 2;     //ゴールデンゲット
                }

                a = 0;
            }

            // This also runs in the same frame that a draw starts, so the first countdown step
            // happens at once.
            if (m_mode != 0 && m_lottery_num != 0)
            {
                m_time -= Time.deltaTime;

                // The 2-second test comes first, so mode 3 stays once reached, even as m_time
                // keeps falling below 2. After 2.5 seconds m_time is 3.5, which gives mode 2.
                if (m_time <= 2)
                {
                    m_mode = 3;
                }
                else if (m_time <= 4)
                {
                    m_mode = 2;
                }
                lottery_mask.SetActive(false);

                Move();
            }
        }
    }

    public void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.tag == "pinball")
        {
            StartMove();

            if (sounds.sound_close == 0)
            {
                GetComponent<AudioSource>().Play();
            }
        }
    }

    //くじ開始
    public void StartMove()
    {
        m_lottery_num += 1;
    }

    void Move()
    {
        // m_speed counts down to the next step, so a step happens only when the current interval
        // has run out.
        m_speed -= Time.deltaTime;

        if (m_speed <= 0)
        {
            if (m_boxnum == 1)
            {
                m_box_light.transform.localPosition = m_box02.transform.localPosition;
                m_boxnum += 1;
            }
            else if (m_boxnum == 2)
            {
                m_box_light.transform.localPosition = m_box03.transform.localPosition;
                m_boxnum += 1;
            }
            else if (m_boxnum == 3)
            {
                m_box_light.transform.localPosition = m_box04.transform.localPosition;
                m_boxnum += 1;
            }
            else if (m_boxnum == 4)
            {
                m_box_light.transform.localPosition = m_box05.transform.localPosition;
                m_boxnum += 1;
            }
            else if (m_boxnum == 5)
            {
                m_box_light.transform.localPosition = m_box06.transform.localPosition;
                m_boxnum += 1;
            }
            else if (m_boxnum == 6)
            {
                m_box_light.transform.localPosition = m_box01.transform.localPosition;
                m_boxnum = 1;
            }
            if (sounds.sound_close == 0)
            {
                m_box_light.GetComponent<AudioSource>().Play();
            }


            // The interval uses the old value of a, and a grows afterwards, so in mode 2 the
            // intervals run 0.1, 0.13, 0.16 seconds and so on.
            m_speed = 0.1f + a;

            if (m_mode == 2)
            {
                a += 0.03f;
            }

        }

        
        // This is checked every frame, not only on steps. Because m_boxnum cycles through 1 to 6
        // and m_gift is always in that range, mode 3 ends within one lap.
        if (m_mode == 3 && m_gift == m_boxnum)
        {
            m_mode = 0;
            m_lottery_num -= 1;
            // The payout ends the draw, and the next queued draw starts only after this 2-second
            // cooldown.
            m_cooltime = 2.0f;

            boxlight.m_shine = 1;

            switch (m_gift)
            {
                case 1:
                    RewardBall1();
                    break;
                case 2:
                    RewardGloden1();
                    break;

                case 3:
                    RewardBall2();
                    break;
                case 4:
                    RewardGolden2();
                    break;
                case 5:
                    BallDown();
                    break;
                case 6:
                    Blockfalse();
                    break;

            }
        }
    }

    //ゴールデン1
    public void RewardGloden1()
    {
        if (sounds.sound_close == 0)
        {
            m_box01.GetComponent<AudioSource>().Play();
        }


        // The amount scales with island level; at level 3 this grants 30.
        GameManager.Instance.SetGolden(10 * GameManager.Instance.m_Island_level);

        GameObject m_txt2 = Instantiate(m_txt) as GameObject;
        // The popup is parented without keeping its world position, and is then placed exactly on
        // flybox01.
        m_txt2.transform.SetParent(GameObject.Find("flybox01").GetComponent<Transform>(), false);
        m_txt2.transform.position = GameObject.Find("flybox01").transform.position;
        m_txt2.GetComponent<Text>().text = "+" + (10 * GameManager.Instance.m_Island_level).ToString();

    }

    //ゴールデン2
    public void RewardGolden2()
    {
        if (sounds.sound_close == 0)
        {
            m_box02.GetComponent<AudioSource>().Play();
        }

        // This pays five times the first golden reward, for example 150 at level 3.
        GameManager.Instance.SetGolden(50 * GameManager.Instance.m_Island_level);

        GameObject m_txt2 = Instantiate(m_txt) as GameObject;
        m_txt2.transform.SetParent(GameObject.Find("flybox02").GetComponent<Transform>(), false);
        m_txt2.transform.position = GameObject.Find("flybox02").transform.position;
        m_txt2.GetComponent<Text>().text = "+" + (50 * GameManager.Instance.m_Island_level).ToString();

    }

    //ボール1
    public void RewardBall1()
    {
        if (sounds.sound_close == 0)
        {
            m_box03.GetComponent<AudioSource>().Play();
        }

        // One ball is granted, and a "+1" popup is shown over flybox03.
        GameManager.Instance.SetBall(1);

        GameObject m_txt2 = Instantiate(m_txt_ball) as GameObject;
        m_txt2.transform.SetParent(GameObject.Find("flybox03").GetComponent<Transform>(), false);
        m_txt2.transform.position = GameObject.Find("flybox03").transform.position;
        m_txt2.GetComponent<Text>().text = "+1";
    }

    //ボール3
    public void RewardBall2()
    {
        if (sounds.sound_close == 0)
        {
            m_box04.GetComponent<AudioSource>().Play();
        }


        // Three balls are granted, while the label is fixed text.
        GameManager.Instance.SetBall(3);

        GameObject m_txt2 = Instantiate(m_txt_ball) as GameObject;
        m_txt2.transform.SetParent(GameObject.Find("flybox04").GetComponent<Transform>(), false);
        m_txt2.transform.position = GameObject.Find("flybox04").transform.position;
        m_txt2.GetComponent<Text>().text = "+3";

    }

    //ボール落下
    public void BallDown()
    {
        if (sounds.sound_close == 0)
        {
            m_box05.GetComponent<AudioSource>().Play();
        }


        // Five balls are spawned in a row at x = -2.5, -1.5, -0.5, 0.5 and 1.5, at height 3.5.
        for (int i = 0; i < 5; i++)
        {
            Instantiate(ball, new Vector2(-2.5f + i, 3.5f), Quaternion.identity);
        }

        
    }

    //シャッター
    public void Blockfalse()
    {
        // The background is muted even when sound is off. Update restores its volume only when
        // sound_close is 0.
        GameObject.Find("Sounds").GetComponent<AudioSource>().volume = 0.0f;

        if (sounds.sound_close == 0)
        {
            m_box06.GetComponent<AudioSource>().volume = 0.6f;
            m_box06.GetComponent<AudioSource>().Play();
        }


        m_block.SetActive(false);
        m_blockTime_txt.SetActive(true);
        m_block_dian.SetActive(true);
        // The shutter stays open for 18 seconds, and Update's countdown closes it.
        m_blockTime = 18.0f;
    }
}
