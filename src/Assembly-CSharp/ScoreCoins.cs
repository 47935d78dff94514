/*
 * Moves units from GameManager's money pool into the player's coin score, one click at a time. It
 * also grants one-time ten-coin rewards for three buttons, and each button is hidden after its
 * first use.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ScoreCoins : MonoBehaviour
{
    private void Start()
    {
        // Replaces any gm assigned in the inspector with the first GameManager found in the scene,
        // so Chet depends on Start having run.
        this.gm = FindObjectOfType<GameManager>();
    }

    public void Chet()
    {
        // Each click moves one unit: with nowmoney at 3, money rises by 1 and nowmoney drops to 2.
        // At 0, nothing changes.
        if (this.gm.nowmoney > 0)
        {
            this.money++;
            this.gm.nowmoney--;
            this.gmvalue.text = string.Format("{0}/{1}", this.gm.nowmoney, this.gm.mxmoney);
            this.score.text = string.Format(" {0}", this.money);
        }
    }

    public void TELEGRAM()
    {
        // The flag makes the reward pay out only once. YOUTUBE and WEBSITE follow the same pattern
        // with their own flags and buttons.
        if (this.telegram)
        {
            this.telegram = false;
            this.buttonTG.SetActive(false);
            this.money += 10;
            this.score.text = string.Format(" {0}", this.money);
        }
    }

    public void YOUTUBE()
    {
        if (this.youtube)
        {
            this.youtube = false;
            this.buttonYT.SetActive(false);
            this.money += 10;
            this.score.text = string.Format(" {0}", this.money);
        }
    }

    public void WEBSITE()
    {
        if (this.website)
        {
            this.website = false;
            this.buttonWS.SetActive(false);
            this.money += 10;
            this.score.text = string.Format(" {0}", this.money);
        }
    }

    private int money;

    [SerializeField]
    private Text score;

    [SerializeField]
    private Text gmvalue;

    public Sprite spriteImage;

    private Dictionary<int, Sprite> v;

    public GameManager gm;

    [SerializeField]
    private GameObject buttonTG;

    [SerializeField]
    private GameObject buttonYT;

    [SerializeField]
    private GameObject buttonWS;

    private bool telegram = true;

    private bool youtube = true;

    private bool website = true;
}
