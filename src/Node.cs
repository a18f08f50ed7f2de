/*
 * Logs the engine version on Start, keeps the screen from sleeping, and wires the first Button
 * found under the object named Canvas so that clicking it loads a sprite from Resources onto that
 * button.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Node : MonoBehaviour
{
    public Texture texture;
    private Sprite sprite;
    private Button testBtn;

    public int xxx = 1;

    public Node()
    {

    }

    // Use this for initialization
    protected virtual void Start()
    {
        Debug.Log(Application.unityVersion);
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        GameObject go = GameObject.Find("Canvas");
        if (go != null)
        {
            // Passing true also searches inactive children, so a hidden button is still wired.
            testBtn = go.GetComponentInChildren<Button>(true);
            testBtn.onClick.AddListener(OnTestBtnClick);
        }
    }

    // Update is called once per frame
    void Update()
    {
    }

    void OnTestBtnClick()
    {
        Debug.Log("OnTestBtnCLick");
        sprite = Resources.Load<Sprite>("get_icon 1");
        testBtn.image.sprite = sprite;
    }

    void DealMessage(string message)
    {
        Debug.Log(message);
    }


}
