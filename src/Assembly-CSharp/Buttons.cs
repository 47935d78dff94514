/*
 * Toggles two UI panels that exclude each other: opening one hides the other, pressing the same
 * button again closes it, and SPACE closes both.
 */
using UnityEngine;

public class Buttons : MonoBehaviour
{
    private ScoreCoins managerMoney;
    public void TASK()
    {
        if (panelTask.activeInHierarchy)
        {
            panelTask.SetActive(false);
            return;
        }
        // Opening the task panel also hides the invite panel, so at most one panel shows after any
        // call.
        panelTask.SetActive(true);
        panelInvite.SetActive(false);
    }
    public void INVITE()
    {
        if (panelInvite.activeInHierarchy)
        {
            panelInvite.SetActive(false);
            return;
        }
        panelInvite.SetActive(true);
        panelTask.SetActive(false);
    }
    public void SPACE()
    {
        panelInvite.SetActive(false);
        panelTask.SetActive(false);
    }
    [SerializeField]
    private GameObject panelTask;
    [SerializeField]
    private GameObject panelInvite;
}
