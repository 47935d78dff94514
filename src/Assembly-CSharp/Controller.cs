using UnityEngine;

public class Controller : MonoBehaviour
{
    public void Link(string LinkID)
    {
        Application.OpenURL(LinkID);
    }
}
