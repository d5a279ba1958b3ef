using UnityEngine;

/// <summary>
/// Removes the object once it has been on screen and then leaves the view.
/// </summary>
public class KillCoin : MonoBehaviour
{
    Renderer m_renderer;
    bool m_isAlive = false;

    // Start is called before the first frame update
    void Start()
    {
        m_renderer = GetComponent<Renderer>();
    }

    // このオブジェクトが映った
    void OnBecameVisible()
    {
        // Set only after the first time it is seen, so objects that start off screen are not
        // removed straight away.
        m_isAlive = true;
    }

    // Update is called once per frame
    void Update()
    {
        // 一度カメラ範囲内に映って、今は映っていなければ消す
        if (m_isAlive && !m_renderer.isVisible)
            Destroy(gameObject);
    }
}
