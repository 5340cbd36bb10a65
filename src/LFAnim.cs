/*
 * Runs a page that hides itself in Awake. When first activated, it shows an image only while a
 * stored flag is zero, sets a level title, and dims the hearts beyond the stored life count. Each
 * enable opens the page through the base class and stops character animations. Closing plays a
 * sound clip and returns to level selection.
 */
using UnityEngine;
using UnityEngine.UI;

public class LFAnim : PageAnimationBase 
{

    public GameObject FreeCoinsImage;

    public GameObject Board1;
    public GameObject Board2;
    public GameObject RetryBtn;
    public GameObject FbButton;
    public GameObject Cake;

    /// <summary>
    /// Set in Awake, so it points to whichever instance woke last.
    /// </summary>
    public static LFAnim obj;

    public TextMesh LFTitleTxt;

    public GameObject[] hearts;
    int livesLeft = 5;

    void Awake()
    {
        obj = this;
        Initialzepage();
        // Because the object is deactivated here, Start runs only once the object is later
        // activated.
        this.gameObject.SetActive(false); 
        if (Poup2)
            Poup2.SetActive(false);
    }

    void Start () 
    {

        if (PlayerPrefs.GetInt("FBLoginForFirstTime", 0) == 0)
        { FreeCoinsImage.SetActive(true); }
        else
        { FreeCoinsImage.SetActive(false); }

        if (!LController.ChallengeMode)
        {
            if (LFTitleTxt)
            {
                if (!TargetBoard.isOnDemandLevel)
                {
                    LFTitleTxt.text = languageSetup.langObj.getNsetText("level") + " " + TargetBoard.obj.LevelNo;
                }
                else
                {
                    LFTitleTxt.text = "Demand Level";
                    // The smaller character size makes room for the longer fixed text.
                    LFTitleTxt.characterSize = 0.0275f;
                }
            }
        }
        else if (LFTitleTxt)
        {
            // In challenge mode the level number is offset by 999, so level 1005 shows as 6.
            LFTitleTxt.text = languageSetup.langObj.getNsetText("level") + " " + (TargetBoard.obj.LevelNo - 999);
        }

        // Defaults to 5 when no value is stored.
        livesLeft = PlayerPrefs.GetInt("GameLifes", 5);
        Debug.Log(" livesLeft " + livesLeft);

        DisplayHearts();
    }

    void DisplayHearts()
    {
        for (int i = 0; i < hearts.Length; i++)
        {
            hearts[i].SetActive(true);
            // Every heart is shown, and those at index livesLeft or higher are set to half alpha;
            // with livesLeft 3 and five hearts, indices 3 and 4 are dimmed.
            if (i >= livesLeft)
            {
                Color col = hearts[i].GetComponent<SpriteRenderer>().color;
                col.a = 0.5f;
                hearts[i].GetComponent<SpriteRenderer>().color = col;
            }
        }
    }
    public void startPageAnimation()
    {

        if (AllAnimController.obj)
        {
            AllAnimController.obj.StopAllCharAnimation();
        }

    }


    public void HidePageAnimation()
    {
        backClose();
    }

    void OnEnable()
    {

        Open(true);
        startPageAnimation();
        
    }

    public override void backClose()
    {
        RPlayer.obj.PlaySource5Clip(0);

        onMouseDownFun.obj.gotoLevelSelection();
    }
}
