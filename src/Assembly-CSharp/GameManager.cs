/*
 * Refills a capped pool of money over time and shows it on a slider and a text label. It also
 * toggles a list of animated menus so that only the chosen one can be showing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
    private void FixedUpdate()
    {
        // The timer runs at a tenth of real time, so with EndTime set to 1, one unit refills about
        // every 10 seconds.
        this.StartTime += 0.1f * Time.deltaTime;
        if (this.StartTime >= this.EndTime && this.nowmoney < this.mxmoney)
        {
            this.nowmoney++;
            this.txt.text = string.Format("{0}/{1}", this.nowmoney, this.mxmoney);
            this.StartTime = 0f;
        }
        // At the cap the timer still resets, so it cannot grow without bound.
        if (this.StartTime >= this.EndTime && this.nowmoney == this.mxmoney)
        {
            this.StartTime = 0f;
        }
    }

    private void Update()
    {
        this.bar.value = this.nowmoney;
    }

    public void ToggleMenu(int index)
    {
        for (int i = 0; i < this.animMenu.Count; i++)
        {
            if (i != index)
            {
                this.animMenu[i].SetBool("Show", false);
            }
        }
        this.animMenu[index].SetBool("Show", !this.animMenu[index].GetBool("Show"));
    }

    [SerializeField]
    private List<Animator> animMenu = new List<Animator>();

    public int mxmoney = 20;

    public int nowmoney = 20;

    [SerializeField]
    private Slider bar;

    public float StartTime;

    public float EndTime;

    [SerializeField]
    private Text txt;
}
