using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Button handler that leaves the current scene by loading "scene_02"; needs a Button on the same
/// object.
/// </summary>
public class creatball : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        this.GetComponent<Button>().onClick.AddListener(creat);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void creat()
    {
        SceneManager.LoadScene("scene_02");
    }
}
