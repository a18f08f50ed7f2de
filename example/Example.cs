// The start: does the engine's part for Node. It builds the scene, starts the node, hands it each
// argument as a message from native code and clicks the button as the event system does.
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Example
{
    public static void Main(string[] args)
    {
        GameObject canvas = new GameObject("Canvas");
        GameObject buttonObject = new GameObject("Button");
        buttonObject.transform.parent = canvas.transform;
        buttonObject.SetActive(false);
        Button button = buttonObject.AddComponent<Button>();
        button.image = buttonObject.AddComponent<Image>();
        GameObject nodeObject = new GameObject("Node");
        nodeObject.AddComponent<Node>();

        nodeObject.SendMessage("Start");
        foreach (string message in args)
        {
            nodeObject.SendMessage("DealMessage", message);
        }
        button.OnPointerClick(new PointerEventData());
        Debug.Log(button.image.sprite == null ? "The button shows no sprite" : "The button shows " + button.image.sprite.name);
    }
}
