/*
 * Opens the given URL through Unity's Application.OpenURL, for example from a UI button event.
 */
using UnityEngine;

public class Controller : MonoBehaviour
{
    public void Link(string url)
    {
        Application.OpenURL(url);
    }
}
